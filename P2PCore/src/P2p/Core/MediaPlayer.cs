/*
 * Exposes a Java class to managed code through JNI, so managed callers can invoke its methods and
 * managed subclasses can override the instance ones. Each overridable instance method has three
 * parts: a connector that builds and caches a delegate, a static n_ callback that Java invokes
 * when a managed subclass overrides the method, and the public wrapper that caches a JNI method ID
 * and then calls into Java. Static methods have no connector or callback and call the class
 * directly through class_ref. Method IDs are looked up on first use, so the wrappers impose no
 * call order of their own. Instance calls do need the object to have a live peer Handle.
 */
using System;
using Android.Runtime;

namespace Com.P2p.Core
{
    public partial class MediaPlayer : global::Java.Lang.Object
    {
        /// <summary>
        /// Connector named in the Register attribute of _SetMute. The runtime asks for it when
        /// registering a managed override, and the delegate is built once and then reused.
        /// </summary>
        static Delegate Get_SetMute_ZHandler ()
        {
            // A null cache means no delegate exists yet. CreateDelegate wraps n__SetMute_Z with an
            // Action signature of two JNI pointers plus the bool that "(Z)V" declares.
            if (cb__SetMute_Z == null)
                cb__SetMute_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n__SetMute_Z);
            return cb__SetMute_Z;
        }

        /// <summary>
        /// Java calls this when a managed subclass overrides _SetMute. jnienv and native__this
        /// arrive as raw JNI pointers, and the boolean arrives already converted.
        /// </summary>
        static void n__SetMute_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            // DoNotTransfer leaves the JNI reference owned by the calling frame, and GetObject
            // only finds or wraps the managed peer. The virtual call on the next line then reaches
            // the subclass override.
            global::Com.P2p.Core.MediaPlayer __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.MediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this._SetMute (p0);
        }

        /// <summary>
        /// JNI signature "(Z)V" means one boolean parameter and a void return. The third argument
        /// names the connector, which is what makes the method overridable.
        /// </summary>
        [Register ("_SetMute", "(Z)V", "Get_SetMute_ZHandler")]
        public virtual unsafe void _SetMute (bool p0)
        {
            // Zero means the ID has not been looked up yet. The lookup against class_ref runs
            // once, and every later call reuses the cached value.
            if (id__SetMute_Z == IntPtr.Zero)
                id__SetMute_Z = JNIEnv.GetMethodID (class_ref, "_SetMute", "(Z)V");
            // There is one JValue slot per Java parameter. stackalloc keeps the array on the stack
            // until the method returns, which is long enough because the JNI call below completes
            // before then.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // When the runtime type is exactly the bound type, a normal virtual call lets Java do
            // the dispatch. For a managed subclass, the Java method is called non-virtually on
            // ThresholdClass, so a base._SetMute call inside an override reaches the Java
            // implementation instead of looping back through n__SetMute_Z into itself.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id__SetMute_Z, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "_SetMute", "(Z)V"), __args);
        }

        /// <summary>
        /// Same connector pattern for native_p2p_control. The delegate's extra int parameter
        /// matches the "(I)V" signature.
        /// </summary>
        static Delegate GetNative_p2p_control_IHandler ()
        {
            if (cb_native_p2p_control_I == null)
                cb_native_p2p_control_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Native_p2p_control_I);
            return cb_native_p2p_control_I;
        }

        /// <summary>
        /// Java-to-managed entry for an overridden native_p2p_control. The int p0 is passed through
        /// unchanged.
        /// </summary>
        static void n_Native_p2p_control_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.P2p.Core.MediaPlayer __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.MediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Native_p2p_control (p0);
        }

        /// <summary>
        /// JNI looks up the Java name in the Register string, not the C# name. Renaming the C#
        /// method leaves the call working, but editing the string breaks the lookup.
        /// </summary>
        [Register ("native_p2p_control", "(I)V", "GetNative_p2p_control_IHandler")]
        public virtual unsafe void Native_p2p_control (int p0)
        {
            // Cached once against class_ref, like every other instance ID here.
            if (id_native_p2p_control_I == IntPtr.Zero)
                id_native_p2p_control_I = JNIEnv.GetMethodID (class_ref, "native_p2p_control", "(I)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // In the subclass branch, the ID from ThresholdClass is fetched again on every call,
            // because this code does not cache it.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_native_p2p_control_I, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "native_p2p_control", "(I)V"), __args);
        }

        /// <summary>
        /// Static Java method with an empty connector string, so it cannot be overridden from
        /// managed code and has no n_ callback. It takes three ints.
        /// </summary>
        [Register ("onNativeResize", "(III)V", "")]
        public unsafe static void OnNativeResize (int p0, int p1, int p2)
        {
            // A static method needs GetStaticMethodID, because an ID from GetMethodID is not valid
            // for CallStaticVoidMethod.
            if (id_onNativeResize_III == System.IntPtr.Zero)
                id_onNativeResize_III = JNIEnv.GetStaticMethodID (class_ref, "onNativeResize", "(III)V");
            // Slots follow the signature's order. For OnNativeResize(640, 480, 1), slot 0 holds
            // 640, slot 1 holds 480 and slot 2 holds 1.
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            // The call is made on class_ref rather than on an instance Handle, so it works without
            // any MediaPlayer object existing.
            JNIEnv.CallStaticVoidMethod  (class_ref, id_onNativeResize_III, __args);
        }

        /// <summary>
        /// "(IIIFFF)V" means three ints followed by three floats. JNI reads the JValue slots by
        /// position, so p0..p5 must keep this order.
        /// </summary>
        [Register ("onNativeTouch", "(IIIFFF)V", "")]
        public unsafe static void OnNativeTouch (int p0, int p1, int p2, float p3, float p4, float p5)
        {
            if (id_onNativeTouch_IIIFFF == System.IntPtr.Zero)
                id_onNativeTouch_IIIFFF = JNIEnv.GetStaticMethodID (class_ref, "onNativeTouch", "(IIIFFF)V");
            // For example, OnNativeTouch(1, 2, 3, 0.5f, 0.25f, 1f) puts the ints in slots 0–2 and
            // the floats in slots 3–5. If an int and a float swapped places, JNI would read the
            // wrong member of the union.
            JValue* __args = stackalloc JValue [6];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            __args [3] = new JValue (p3);
            __args [4] = new JValue (p4);
            __args [5] = new JValue (p5);
            JNIEnv.CallStaticVoidMethod  (class_ref, id_onNativeTouch_IIIFFF, __args);
        }

        /// <summary>
        /// With no parameters, no JValue array is built, and the argument-less overload of
        /// CallStaticVoidMethod is used.
        /// </summary>
        [Register ("openAudioRecord", "()V", "")]
        public static void OpenAudioRecord ()
        {
            if (id_openAudioRecord == System.IntPtr.Zero)
                id_openAudioRecord = JNIEnv.GetStaticMethodID (class_ref, "openAudioRecord", "()V");
            JNIEnv.CallStaticVoidMethod  (class_ref, id_openAudioRecord);
        }

        /// <summary>
        /// Same shape as OpenAudioRecord, bound to Java "openAudioTrack" with its own cached ID.
        /// </summary>
        [Register ("openAudioTrack", "()V", "")]
        public static void OpenAudioTrack ()
        {
            if (id_openAudioTrack == System.IntPtr.Zero)
                id_openAudioTrack = JNIEnv.GetStaticMethodID (class_ref, "openAudioTrack", "()V");
            JNIEnv.CallStaticVoidMethod  (class_ref, id_openAudioTrack);
        }

        /// <summary>
        /// Connector for pause. Action&lt;IntPtr, IntPtr&gt; carries only the two JNI pointers
        /// because "()V" takes no parameters.
        /// </summary>
        static Delegate GetPauseHandler ()
        {
            if (cb_pause == null)
                cb_pause = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Pause);
            return cb_pause;
        }

        /// <summary>
        /// Resolves the peer and calls Pause virtually, so a managed override runs when Java
        /// invokes pause.
        /// </summary>
        static void n_Pause (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.P2p.Core.MediaPlayer __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.MediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Pause ();
        }

        [Register ("pause", "()V", "GetPauseHandler")]
        public virtual unsafe void Pause ()
        {
            // Cached once, and shared by every MediaPlayer instance.
            if (id_pause == IntPtr.Zero)
                id_pause = JNIEnv.GetMethodID (class_ref, "pause", "()V");
            // With no arguments, both branches use the overloads that take no argument pointer.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_pause);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "pause", "()V"));
        }

        /// <summary>
        /// Connector for release. The delegate is created on first request and reused afterwards.
        /// </summary>
        static Delegate GetReleaseHandler ()
        {
            if (cb_release == null)
                cb_release = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Release);
            return cb_release;
        }

        /// <summary>
        /// Entry from Java for an overridden release, dispatched virtually to the managed Release.
        /// </summary>
        static void n_Release (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.P2p.Core.MediaPlayer __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.MediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Release ();
        }

        /// <summary>
        /// release and releaseMediaplaer are bound to two distinct Java methods with separate
        /// cached IDs. Calling one of them here does not call the other.
        /// </summary>
        [Register ("release", "()V", "GetReleaseHandler")]
        public virtual unsafe void Release ()
        {
            if (id_release == IntPtr.Zero)
                id_release = JNIEnv.GetMethodID (class_ref, "release", "()V");
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_release);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "release", "()V"));
        }

        /// <summary>
        /// Connector for the Java method spelled "releaseMediaplaer". The spelling must match the
        /// Java declaration exactly, or the method lookup fails.
        /// </summary>
        static Delegate GetReleaseMediaplaerHandler ()
        {
            if (cb_releaseMediaplaer == null)
                cb_releaseMediaplaer = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ReleaseMediaplaer);
            return cb_releaseMediaplaer;
        }

        /// <summary>
        /// Resolves the peer and forwards to ReleaseMediaplaer, so an override runs for Java-side
        /// calls.
        /// </summary>
        static void n_ReleaseMediaplaer (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.P2p.Core.MediaPlayer __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.MediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ReleaseMediaplaer ();
        }

        [Register ("releaseMediaplaer", "()V", "GetReleaseMediaplaerHandler")]
        public virtual unsafe void ReleaseMediaplaer ()
        {
            // The ID is cached against class_ref under the same spelling as the Register name.
            if (id_releaseMediaplaer == IntPtr.Zero)
                id_releaseMediaplaer = JNIEnv.GetMethodID (class_ref, "releaseMediaplaer", "()V");
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_releaseMediaplaer);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "releaseMediaplaer", "()V"));
        }

        /// <summary>
        /// Connector for reset, with the same lazy build and cache as the others.
        /// </summary>
        static Delegate GetResetHandler ()
        {
            if (cb_reset == null)
                cb_reset = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Reset);
            return cb_reset;
        }

        /// <summary>
        /// Java-to-managed entry for an overridden reset.
        /// </summary>
        static void n_Reset (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.P2p.Core.MediaPlayer __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.MediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Reset ();
        }

        [Register ("reset", "()V", "GetResetHandler")]
        public virtual unsafe void Reset ()
        {
            // The lookup runs once per process. Zero marks that it has not happened yet.
            if (id_reset == IntPtr.Zero)
                id_reset = JNIEnv.GetMethodID (class_ref, "reset", "()V");
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_reset);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "reset", "()V"));
        }

        /// <summary>
        /// The delegate has three ints after the two JNI pointers, mirroring "(III)V".
        /// </summary>
        static Delegate GetSelectPanormaMode_IIIHandler ()
        {
            if (cb_selectPanormaMode_III == null)
                cb_selectPanormaMode_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int>) n_SelectPanormaMode_III);
            return cb_selectPanormaMode_III;
        }

        /// <summary>
        /// The three ints arrive already converted and are forwarded in the same order.
        /// </summary>
        static void n_SelectPanormaMode_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
        {
            global::Com.P2p.Core.MediaPlayer __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.MediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SelectPanormaMode (p0, p1, p2);
        }

        /// <summary>
        /// "selectPanormaMode" is spelled as in Java, and the C# name copies that spelling.
        /// </summary>
        [Register ("selectPanormaMode", "(III)V", "GetSelectPanormaMode_IIIHandler")]
        public virtual unsafe void SelectPanormaMode (int p0, int p1, int p2)
        {
            if (id_selectPanormaMode_III == IntPtr.Zero)
                id_selectPanormaMode_III = JNIEnv.GetMethodID (class_ref, "selectPanormaMode", "(III)V");
            // For SelectPanormaMode(2, 0, 1), the slots hold 2, 0 and 1 in that order.
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            // A subclass calls the Java body directly, so an override calling base does not
            // recurse.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_selectPanormaMode_III, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "selectPanormaMode", "(III)V"), __args);
        }

        /// <summary>
        /// Connector for setAVFilePath. Here the parameter is a Java string, so the delegate
        /// receives it as an IntPtr reference rather than as a managed string.
        /// </summary>
        static Delegate GetSetAVFilePath_Ljava_lang_String_Handler ()
        {
            if (cb_setAVFilePath_Ljava_lang_String_ == null)
                cb_setAVFilePath_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAVFilePath_Ljava_lang_String_);
            return cb_setAVFilePath_Ljava_lang_String_;
        }

        /// <summary>
        /// Unlike the primitive callbacks, this one must convert native_p0 before forwarding it.
        /// </summary>
        static void n_SetAVFilePath_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.P2p.Core.MediaPlayer __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.MediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the Java string into a managed string. DoNotTransfer leaves the local
            // reference with Java, which frees it when the native call returns.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetAVFilePath (p0);
        }

        [Register ("setAVFilePath", "(Ljava/lang/String;)V", "GetSetAVFilePath_Ljava_lang_String_Handler")]
        public virtual unsafe void SetAVFilePath (string p0)
        {
            if (id_setAVFilePath_Ljava_lang_String_ == IntPtr.Zero)
                id_setAVFilePath_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAVFilePath", "(Ljava/lang/String;)V");
            // A managed string must become a Java object before it can go into a JValue. NewString
            // creates that object as a new local reference owned by this method.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            // The try ensures the local reference is released even if the Java method throws.
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setAVFilePath_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAVFilePath", "(Ljava/lang/String;)V"), __args);
            } finally {
                // JNI local reference tables are limited in size. Deleting the reference here
                // keeps repeated calls on one long-lived thread from filling the table.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Static method taking two ints, with no override support.
        /// </summary>
        [Register ("setAutoCruise", "(II)V", "")]
        public unsafe static void SetAutoCruise (int p0, int p1)
        {
            if (id_setAutoCruise_II == System.IntPtr.Zero)
                id_setAutoCruise_II = JNIEnv.GetStaticMethodID (class_ref, "setAutoCruise", "(II)V");
            // Slot 0 takes p0 and slot 1 takes p1, matching "(II)V".
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            JNIEnv.CallStaticVoidMethod  (class_ref, id_setAutoCruise_II, __args);
        }

        /// <summary>
        /// Static method taking one int.
        /// </summary>
        [Register ("setBindFlag", "(I)V", "")]
        public unsafe static void SetBindFlag (int p0)
        {
            // Cached static ID for setBindFlag.
            if (id_setBindFlag_I == System.IntPtr.Zero)
                id_setBindFlag_I = JNIEnv.GetStaticMethodID (class_ref, "setBindFlag", "(I)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallStaticVoidMethod  (class_ref, id_setBindFlag_I, __args);
        }

        /// <summary>
        /// Connector for setCaptureListener. The listener is a Java object, so it arrives as an
        /// IntPtr reference.
        /// </summary>
        static Delegate GetSetCaptureListener_Lcom_p2p_core_MediaPlayer_ICapture_Handler ()
        {
            if (cb_setCaptureListener_Lcom_p2p_core_MediaPlayer_ICapture_ == null)
                cb_setCaptureListener_Lcom_p2p_core_MediaPlayer_ICapture_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCaptureListener_Lcom_p2p_core_MediaPlayer_ICapture_);
            return cb_setCaptureListener_Lcom_p2p_core_MediaPlayer_ICapture_;
        }

        static void n_SetCaptureListener_Lcom_p2p_core_MediaPlayer_ICapture_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.P2p.Core.MediaPlayer __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.MediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the incoming reference as the managed ICapture interface without taking
            // ownership of the handle.
            global::Com.P2p.Core.MediaPlayer.ICapture p0 = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.MediaPlayer.ICapture> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetCaptureListener (p0);
        }

        /// <summary>
        /// The signature names the nested Java type with "$" (MediaPlayer$ICapture), which must
        /// match how Java names it.
        /// </summary>
        [Register ("setCaptureListener", "(Lcom/p2p/core/MediaPlayer$ICapture;)V", "GetSetCaptureListener_Lcom_p2p_core_MediaPlayer_ICapture_Handler")]
        public virtual unsafe void SetCaptureListener (global::Com.P2p.Core.MediaPlayer.ICapture p0)
        {
            if (id_setCaptureListener_Lcom_p2p_core_MediaPlayer_ICapture_ == IntPtr.Zero)
                id_setCaptureListener_Lcom_p2p_core_MediaPlayer_ICapture_ = JNIEnv.GetMethodID (class_ref, "setCaptureListener", "(Lcom/p2p/core/MediaPlayer$ICapture;)V");
            JValue* __args = stackalloc JValue [1];
            // JValue holds p0's JNI handle, so the argument must be an object backed by Java.
            __args [0] = new JValue (p0);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_setCaptureListener_Lcom_p2p_core_MediaPlayer_ICapture_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCaptureListener", "(Lcom/p2p/core/MediaPlayer$ICapture;)V"), __args);
        }

        /// <summary>
        /// Connector for setDisplay. The SurfaceView arrives as a raw reference.
        /// </summary>
        static Delegate GetSetDisplay_Landroid_view_SurfaceView_Handler ()
        {
            if (cb_setDisplay_Landroid_view_SurfaceView_ == null)
                cb_setDisplay_Landroid_view_SurfaceView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDisplay_Landroid_view_SurfaceView_);
            return cb_setDisplay_Landroid_view_SurfaceView_;
        }

        static void n_SetDisplay_Landroid_view_SurfaceView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.P2p.Core.MediaPlayer __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.MediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Maps the reference to the managed Android.Views.SurfaceView wrapper. If a peer
            // already exists, it is reused.
            global::Android.Views.SurfaceView p0 = global::Java.Lang.Object.GetObject<global::Android.Views.SurfaceView> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetDisplay (p0);
        }

        [Register ("setDisplay", "(Landroid/view/SurfaceView;)V", "GetSetDisplay_Landroid_view_SurfaceView_Handler")]
        public virtual unsafe void SetDisplay (global::Android.Views.SurfaceView p0)
        {
            if (id_setDisplay_Landroid_view_SurfaceView_ == IntPtr.Zero)
                id_setDisplay_Landroid_view_SurfaceView_ = JNIEnv.GetMethodID (class_ref, "setDisplay", "(Landroid/view/SurfaceView;)V");
            JValue* __args = stackalloc JValue [1];
            // The SurfaceView's JNI handle is what Java receives.
            __args [0] = new JValue (p0);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_setDisplay_Landroid_view_SurfaceView_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDisplay", "(Landroid/view/SurfaceView;)V"), __args);
        }

        /// <summary>
        /// The parameter is typed java.lang.Object in the signature, so JNI accepts any Java-backed
        /// object here. Its concrete type is not checked in this method.
        /// </summary>
        [Register ("setEglView", "(Ljava/lang/Object;)V", "")]
        public unsafe static void SetEglView (Java.Lang.Object p0)
        {
            if (id_setEglView_Ljava_lang_Object_ == System.IntPtr.Zero)
                id_setEglView_Ljava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "setEglView", "(Ljava/lang/Object;)V");
            JValue* __args = stackalloc JValue [1];
            // The object's handle goes into the single slot.
            __args [0] = new JValue (p0);
            JNIEnv.CallStaticVoidMethod  (class_ref, id_setEglView_Ljava_lang_Object_, __args);
        }

        /// <summary>
        /// Connector for setIsSendAudio, with a bool parameter matching "(Z)V".
        /// </summary>
        static Delegate GetSetIsSendAudio_ZHandler ()
        {
            if (cb_setIsSendAudio_Z == null)
                cb_setIsSendAudio_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetIsSendAudio_Z);
            return cb_setIsSendAudio_Z;
        }

        /// <summary>
        /// Forwards the bool from Java to the managed SetIsSendAudio, so an override runs.
        /// </summary>
        static void n_SetIsSendAudio_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::Com.P2p.Core.MediaPlayer __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.MediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetIsSendAudio (p0);
        }

        [Register ("setIsSendAudio", "(Z)V", "GetSetIsSendAudio_ZHandler")]
        public virtual unsafe void SetIsSendAudio (bool p0)
        {
            // The cached ID is shared across all instances.
            if (id_setIsSendAudio_Z == IntPtr.Zero)
                id_setIsSendAudio_Z = JNIEnv.GetMethodID (class_ref, "setIsSendAudio", "(Z)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_setIsSendAudio_Z, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIsSendAudio", "(Z)V"), __args);
        }

        /// <summary>
        /// Connector for setP2PInterface. The IP2P argument arrives as an IntPtr reference.
        /// </summary>
        static Delegate GetSetP2PInterface_Lcom_p2p_core_P2PInterface_IP2P_Handler ()
        {
            if (cb_setP2PInterface_Lcom_p2p_core_P2PInterface_IP2P_ == null)
                cb_setP2PInterface_Lcom_p2p_core_P2PInterface_IP2P_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetP2PInterface_Lcom_p2p_core_P2PInterface_IP2P_);
            return cb_setP2PInterface_Lcom_p2p_core_P2PInterface_IP2P_;
        }

        static void n_SetP2PInterface_Lcom_p2p_core_P2PInterface_IP2P_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.P2p.Core.MediaPlayer __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.MediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the reference as the managed IP2P interface, leaving ownership with the
            // caller.
            global::Com.P2p.Core.P2PInterface.IP2P p0 = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.IP2P> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetP2PInterface (p0);
        }

        [Register ("setP2PInterface", "(Lcom/p2p/core/P2PInterface/IP2P;)V", "GetSetP2PInterface_Lcom_p2p_core_P2PInterface_IP2P_Handler")]
        public virtual unsafe void SetP2PInterface (global::Com.P2p.Core.P2PInterface.IP2P p0)
        {
            if (id_setP2PInterface_Lcom_p2p_core_P2PInterface_IP2P_ == IntPtr.Zero)
                id_setP2PInterface_Lcom_p2p_core_P2PInterface_IP2P_ = JNIEnv.GetMethodID (class_ref, "setP2PInterface", "(Lcom/p2p/core/P2PInterface/IP2P;)V");
            JValue* __args = stackalloc JValue [1];
            // JValue stores the interface object's JNI handle.
            __args [0] = new JValue (p0);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_setP2PInterface_Lcom_p2p_core_P2PInterface_IP2P_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setP2PInterface", "(Lcom/p2p/core/P2PInterface/IP2P;)V"), __args);
        }

        /// <summary>
        /// Static method taking one float.
        /// </summary>
        [Register ("setRenderScaleType", "(F)V", "")]
        public unsafe static void SetRenderScaleType (float p0)
        {
            if (id_setRenderScaleType_F == System.IntPtr.Zero)
                id_setRenderScaleType_F = JNIEnv.GetStaticMethodID (class_ref, "setRenderScaleType", "(F)V");
            // A single float slot, matching "(F)V".
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallStaticVoidMethod  (class_ref, id_setRenderScaleType_F, __args);
        }

        /// <summary>
        /// Connector for setScreenOnWhilePlaying.
        /// </summary>
        static Delegate GetSetScreenOnWhilePlaying_ZHandler ()
        {
            if (cb_setScreenOnWhilePlaying_Z == null)
                cb_setScreenOnWhilePlaying_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetScreenOnWhilePlaying_Z);
            return cb_setScreenOnWhilePlaying_Z;
        }

        /// <summary>
        /// Java-to-managed entry that forwards the bool unchanged.
        /// </summary>
        static void n_SetScreenOnWhilePlaying_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::Com.P2p.Core.MediaPlayer __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.MediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetScreenOnWhilePlaying (p0);
        }

        [Register ("setScreenOnWhilePlaying", "(Z)V", "GetSetScreenOnWhilePlaying_ZHandler")]
        public virtual unsafe void SetScreenOnWhilePlaying (bool p0)
        {
            // The lookup happens once, and the ID is then reused.
            if (id_setScreenOnWhilePlaying_Z == IntPtr.Zero)
                id_setScreenOnWhilePlaying_Z = JNIEnv.GetMethodID (class_ref, "setScreenOnWhilePlaying", "(Z)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_setScreenOnWhilePlaying_Z, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setScreenOnWhilePlaying", "(Z)V"), __args);
        }

        /// <summary>
        /// Connector for setSettingInterface. The ISetting argument is a Java object reference.
        /// </summary>
        static Delegate GetSetSettingInterface_Lcom_p2p_core_P2PInterface_ISetting_Handler ()
        {
            if (cb_setSettingInterface_Lcom_p2p_core_P2PInterface_ISetting_ == null)
                cb_setSettingInterface_Lcom_p2p_core_P2PInterface_ISetting_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSettingInterface_Lcom_p2p_core_P2PInterface_ISetting_);
            return cb_setSettingInterface_Lcom_p2p_core_P2PInterface_ISetting_;
        }

        static void n_SetSettingInterface_Lcom_p2p_core_P2PInterface_ISetting_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.P2p.Core.MediaPlayer __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.MediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the incoming reference as the managed ISetting.
            global::Com.P2p.Core.P2PInterface.ISetting p0 = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetSettingInterface (p0);
        }

        [Register ("setSettingInterface", "(Lcom/p2p/core/P2PInterface/ISetting;)V", "GetSetSettingInterface_Lcom_p2p_core_P2PInterface_ISetting_Handler")]
        public virtual unsafe void SetSettingInterface (global::Com.P2p.Core.P2PInterface.ISetting p0)
        {
            if (id_setSettingInterface_Lcom_p2p_core_P2PInterface_ISetting_ == IntPtr.Zero)
                id_setSettingInterface_Lcom_p2p_core_P2PInterface_ISetting_ = JNIEnv.GetMethodID (class_ref, "setSettingInterface", "(Lcom/p2p/core/P2PInterface/ISetting;)V");
            // The ISetting handle is placed in the one slot the signature declares.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_setSettingInterface_Lcom_p2p_core_P2PInterface_ISetting_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSettingInterface", "(Lcom/p2p/core/P2PInterface/ISetting;)V"), __args);
        }

        /// <summary>
        /// The static Java name is spelled "setSreenOritation", and both the Register string and
        /// the ID lookup must keep that spelling.
        /// </summary>
        [Register ("setSreenOritation", "(I)V", "")]
        public unsafe static void SetSreenOritation (int p0)
        {
            if (id_setSreenOritation_I == System.IntPtr.Zero)
                id_setSreenOritation_I = JNIEnv.GetStaticMethodID (class_ref, "setSreenOritation", "(I)V");
            // One int slot.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallStaticVoidMethod  (class_ref, id_setSreenOritation_I, __args);
        }

        /// <summary>
        /// "(FFFF)V" means four floats, read positionally. SetTrackerQuat(0f, 0f, 0f, 1f) fills
        /// slots 0 through 3 with 0, 0, 0 and 1.
        /// </summary>
        [Register ("setTrackerQuat", "(FFFF)V", "")]
        public unsafe static void SetTrackerQuat (float p0, float p1, float p2, float p3)
        {
            if (id_setTrackerQuat_FFFF == System.IntPtr.Zero)
                id_setTrackerQuat_FFFF = JNIEnv.GetStaticMethodID (class_ref, "setTrackerQuat", "(FFFF)V");
            JValue* __args = stackalloc JValue [4];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            __args [3] = new JValue (p3);
            // Calls the static Java method on class_ref, without needing an instance.
            JNIEnv.CallStaticVoidMethod  (class_ref, id_setTrackerQuat_FFFF, __args);
        }

        /// <summary>
        /// Connector for setVideoPTSListener. The IVideoPTS listener arrives as an IntPtr
        /// reference.
        /// </summary>
        static Delegate GetSetVideoPTSListener_Lcom_p2p_core_MediaPlayer_IVideoPTS_Handler ()
        {
            if (cb_setVideoPTSListener_Lcom_p2p_core_MediaPlayer_IVideoPTS_ == null)
                cb_setVideoPTSListener_Lcom_p2p_core_MediaPlayer_IVideoPTS_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetVideoPTSListener_Lcom_p2p_core_MediaPlayer_IVideoPTS_);
            return cb_setVideoPTSListener_Lcom_p2p_core_MediaPlayer_IVideoPTS_;
        }

        static void n_SetVideoPTSListener_Lcom_p2p_core_MediaPlayer_IVideoPTS_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.P2p.Core.MediaPlayer __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.MediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the reference as the managed MediaPlayer.IVideoPTS interface.
            global::Com.P2p.Core.MediaPlayer.IVideoPTS p0 = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.MediaPlayer.IVideoPTS> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetVideoPTSListener (p0);
        }

        /// <summary>
        /// The nested Java type is named with "$", as in setCaptureListener.
        /// </summary>
        [Register ("setVideoPTSListener", "(Lcom/p2p/core/MediaPlayer$IVideoPTS;)V", "GetSetVideoPTSListener_Lcom_p2p_core_MediaPlayer_IVideoPTS_Handler")]
        public virtual unsafe void SetVideoPTSListener (global::Com.P2p.Core.MediaPlayer.IVideoPTS p0)
        {
            if (id_setVideoPTSListener_Lcom_p2p_core_MediaPlayer_IVideoPTS_ == IntPtr.Zero)
                id_setVideoPTSListener_Lcom_p2p_core_MediaPlayer_IVideoPTS_ = JNIEnv.GetMethodID (class_ref, "setVideoPTSListener", "(Lcom/p2p/core/MediaPlayer$IVideoPTS;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // Same dispatch split as the other instance methods: a virtual call for the exact
            // bound type, and a non-virtual call on ThresholdClass for managed subclasses.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_setVideoPTSListener_Lcom_p2p_core_MediaPlayer_IVideoPTS_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVideoPTSListener", "(Lcom/p2p/core/MediaPlayer$IVideoPTS;)V"), __args);
        }
    }
}
