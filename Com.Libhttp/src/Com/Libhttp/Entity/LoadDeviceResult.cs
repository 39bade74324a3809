/*
 * Lets managed code read and write a Java com/libhttp/entity/LoadDeviceResult object through JNI:
 * several string values, one int count and a list of DeviceSync items. Each property accessor
 * looks up a Java method ID once, stores it in a static field, and then calls that Java method on
 * the object's Handle. The static n_ methods and their lazily built delegates handle calls coming
 * from Java; when Java invokes one of these methods on an object whose managed type overrides the
 * property, the call reaches the managed override. All paths share the class reference from
 * class_ref and the ThresholdType check that chooses between virtual and nonvirtual dispatch.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Com.Libhttp.Entity
{
    /// <summary>
    /// 设备加载出来的结果信息
    /// 
    /// 
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/libhttp/entity/LoadDeviceResult", DoNotGenerateAcw=true)]
    public class LoadDeviceResult : global::Java.Lang.Object
    {
        /// <summary>
        /// Holds the JNI class reference once FindClass has found it. It stays IntPtr.Zero until
        /// class_ref is first read.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Every method ID in this class, including the constructor's, is looked up against this
        /// reference, so the Java class must be loadable before any member is used.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                // java_class_handle is passed by ref, so the lookup runs only while the stored
                // handle is still zero; later reads return the stored reference.
                return JNIEnv.FindClass ("com/libhttp/entity/LoadDeviceResult", ref java_class_handle);
            }
        }

        /// <summary>
        /// This is the Java class that nonvirtual calls target when the managed object is a
        /// subclass. Returning class_ref ties those calls to LoadDeviceResult's own Java methods.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Every accessor compares GetType() with this value. Equality means the object is exactly
        /// LoadDeviceResult, so an ordinary virtual JNI call is enough.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (LoadDeviceResult); }
        }

        /// <summary>
        /// Wraps a Java object that already exists. The transfer argument tells the base class
        /// whether it takes over javaReference or must make its own reference.
        /// </summary>
        protected LoadDeviceResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Method ID of the Java no-argument constructor. It is filled on the first construction of
        /// an exact LoadDeviceResult and reused after that.
        /// </summary>
        static IntPtr id_ctor;
        [global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
        public LoadDeviceResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle here means the Java object already exists and this managed peer is
            // only being attached to it, so no second Java instance is created.
            if (Handle != IntPtr.Zero)
                return;
            // For a managed subclass, the runtime type is passed instead of class_ref, so the Java
            // instance is of that subclass's own Java type. The "()V" signature requires that type
            // to have a no-argument constructor.
            if (((object) this).GetType () != typeof (LoadDeviceResult)) {
                // SetHandle with TransferLocalRef takes over the local reference returned by
                // StartCreateInstance, so no code here deletes it.
                SetHandle (
                    JNIEnv.StartCreateInstance (((object) this).GetType (), "()V"),
                    JniHandleOwnership.TransferLocalRef);
                // Start allocates the object and SetHandle binds it to this peer. Only then does
                // Finish run the Java constructor, so the Handle is already set while constructor
                // code runs.
                JNIEnv.FinishCreateInstance (Handle, "()V");
                // Returning here skips the class_ref path below, which would otherwise create a
                // second Java object.
                return;
            }

            // For a plain LoadDeviceResult, <init>()V is looked up once and the stored ID is
            // reused for every later instance.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
            // The same ownership rule applies as in the subclass branch: the local reference from
            // StartCreateInstance passes to this object.
            SetHandle (
                JNIEnv.StartCreateInstance (class_ref, id_ctor),
                JniHandleOwnership.TransferLocalRef);
            // Runs the Java no-argument constructor on the object just allocated, using the stored
            // constructor ID.
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
        }

        /// <summary>
        /// Delegate for Java calls to getAllDeviceCount, created on first request and reused
        /// afterwards. The Register attribute on the AllDeviceCount getter names
        /// GetGetAllDeviceCountHandler as the way to get it.
        /// </summary>
        static Delegate cb_getAllDeviceCount;
        /// <summary>
        /// Wraps n_GetAllDeviceCount with JNINativeWrapper.CreateDelegate. The Func shape matches a
        /// JNI method that takes the env and the this pointer and returns an object reference.
        /// </summary>
        static Delegate GetGetAllDeviceCountHandler ()
        {
            if (cb_getAllDeviceCount == null)
                cb_getAllDeviceCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllDeviceCount);
            return cb_getAllDeviceCount;
        }

        /// <summary>
        /// Called from Java. It finds the managed peer for native__this without taking over that
        /// reference, then reads AllDeviceCount through the virtual property so any managed
        /// override is used.
        /// </summary>
        static IntPtr n_GetAllDeviceCount (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Libhttp.Entity.LoadDeviceResult __this = global::Java.Lang.Object.GetObject<global::Com.Libhttp.Entity.LoadDeviceResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed string becomes a new Java string reference, which is handed back to the
            // Java caller as the result.
            return JNIEnv.NewString (__this.AllDeviceCount);
        }

        static Delegate cb_setAllDeviceCount_Ljava_lang_String_;
        /// <summary>
        /// Setter counterpart of the getter handler: the Action shape takes env, this and one
        /// object reference and returns nothing.
        /// </summary>
        static Delegate GetSetAllDeviceCount_Ljava_lang_String_Handler ()
        {
            if (cb_setAllDeviceCount_Ljava_lang_String_ == null)
                cb_setAllDeviceCount_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAllDeviceCount_Ljava_lang_String_);
            return cb_setAllDeviceCount_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts the incoming Java string with DoNotTransfer, because native_p0 belongs to the
        /// caller. The value is then stored through the virtual setter.
        /// </summary>
        static void n_SetAllDeviceCount_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Libhttp.Entity.LoadDeviceResult __this = global::Java.Lang.Object.GetObject<global::Com.Libhttp.Entity.LoadDeviceResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::System.String p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.AllDeviceCount = p0;
        }

        /// <summary>
        /// Java method IDs for getAllDeviceCount and setAllDeviceCount. Each is looked up on first
        /// use of the matching accessor and then kept in a static field.
        /// </summary>
        static IntPtr id_getAllDeviceCount;
        static IntPtr id_setAllDeviceCount_Ljava_lang_String_;
        /// <summary>
        /// A string property whose value lives only in the Java object. Each get or set makes a JNI
        /// call, and nothing is stored on the managed side.
        /// </summary>
        public virtual unsafe string AllDeviceCount {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.libhttp.entity']/class[@name='LoadDeviceResult']/method[@name='getAllDeviceCount' and count(parameter)=0]"
            [Register ("getAllDeviceCount", "()Ljava/lang/String;", "GetGetAllDeviceCountHandler")]
            get {
                // The stored ID comes from class_ref and is used only on the virtual-call path
                // below.
                if (id_getAllDeviceCount == IntPtr.Zero)
                    id_getAllDeviceCount = JNIEnv.GetMethodID (class_ref, "getAllDeviceCount", "()Ljava/lang/String;");

                // For the exact type, a virtual call uses the stored ID. For a subclass, a
                // nonvirtual call on ThresholdClass uses an ID looked up again on every call, so
                // an override calling base.AllDeviceCount reaches the Java getter and does not
                // loop back into itself. GetString with TransferLocalRef converts the result and
                // releases its local reference.
                if (((object) this).GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAllDeviceCount), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAllDeviceCount", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.libhttp.entity']/class[@name='LoadDeviceResult']/method[@name='setAllDeviceCount' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("setAllDeviceCount", "(Ljava/lang/String;)V", "GetSetAllDeviceCount_Ljava_lang_String_Handler")]
            set {
                // The ID is looked up once from class_ref. The subclass branch below looks its own
                // ID up on each call.
                if (id_setAllDeviceCount_Ljava_lang_String_ == IntPtr.Zero)
                    id_setAllDeviceCount_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAllDeviceCount", "(Ljava/lang/String;)V");
                // The managed value becomes a new Java local reference. It has to be released even
                // if the call throws, which is why the call sits inside a try/finally.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    // A single JValue slot on the stack carries the one String argument. The
                    // property's unsafe modifier is what allows stackalloc and the pointer.
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_value);
                    // Same dispatch rule as the getter: exact type means a virtual call, while a
                    // subclass calls LoadDeviceResult's Java setter directly and so avoids
                    // reentering its own override.
                    if (((object) this).GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod (Handle, id_setAllDeviceCount_Ljava_lang_String_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAllDeviceCount", "(Ljava/lang/String;)V"), __args);
                } finally {
                    // Frees the local reference from NewString. Without this, every set would
                    // leave one more reference in the current JNI local frame.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Delegate for Java calls to getDeviceInfo, created once on request. It follows the same
        /// pattern as the AllDeviceCount handlers.
        /// </summary>
        static Delegate cb_getDeviceInfo;
        static Delegate GetGetDeviceInfoHandler ()
        {
            if (cb_getDeviceInfo == null)
                cb_getDeviceInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDeviceInfo);
            return cb_getDeviceInfo;
        }

        /// <summary>
        /// Reads DeviceInfo through the virtual property on the managed peer and returns it to Java
        /// as a new string reference.
        /// </summary>
        static IntPtr n_GetDeviceInfo (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Libhttp.Entity.LoadDeviceResult __this = global::Java.Lang.Object.GetObject<global::Com.Libhttp.Entity.LoadDeviceResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.DeviceInfo);
        }

        static Delegate cb_setDeviceInfo_Ljava_lang_String_;
        /// <summary>
        /// Named in the Register attribute of the DeviceInfo setter. It builds the Action delegate
        /// for n_SetDeviceInfo_Ljava_lang_String_ on first request.
        /// </summary>
        static Delegate GetSetDeviceInfo_Ljava_lang_String_Handler ()
        {
            if (cb_setDeviceInfo_Ljava_lang_String_ == null)
                cb_setDeviceInfo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDeviceInfo_Ljava_lang_String_);
            return cb_setDeviceInfo_Ljava_lang_String_;
        }

        /// <summary>
        /// The Java string is read without taking ownership, then assigned through the virtual
        /// DeviceInfo setter.
        /// </summary>
        static void n_SetDeviceInfo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Libhttp.Entity.LoadDeviceResult __this = global::Java.Lang.Object.GetObject<global::Com.Libhttp.Entity.LoadDeviceResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::System.String p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.DeviceInfo = p0;
        }

        /// <summary>
        /// Static IDs for getDeviceInfo and setDeviceInfo, filled lazily by the accessors below.
        /// </summary>
        static IntPtr id_getDeviceInfo;
        static IntPtr id_setDeviceInfo_Ljava_lang_String_;
        /// <summary>
        /// String property held in the Java object. Reads and writes work the same way as
        /// AllDeviceCount, against the getDeviceInfo and setDeviceInfo methods.
        /// </summary>
        public virtual unsafe string DeviceInfo {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.libhttp.entity']/class[@name='LoadDeviceResult']/method[@name='getDeviceInfo' and count(parameter)=0]"
            [Register ("getDeviceInfo", "()Ljava/lang/String;", "GetGetDeviceInfoHandler")]
            get {
                if (id_getDeviceInfo == IntPtr.Zero)
                    id_getDeviceInfo = JNIEnv.GetMethodID (class_ref, "getDeviceInfo", "()Ljava/lang/String;");

                // Exact type calls through the stored ID. A subclass makes a nonvirtual call with
                // a freshly looked-up ID on ThresholdClass. Either way, the returned local
                // reference is released by GetString.
                if (((object) this).GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDeviceInfo), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDeviceInfo", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.libhttp.entity']/class[@name='LoadDeviceResult']/method[@name='setDeviceInfo' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("setDeviceInfo", "(Ljava/lang/String;)V", "GetSetDeviceInfo_Ljava_lang_String_Handler")]
            set {
                if (id_setDeviceInfo_Ljava_lang_String_ == IntPtr.Zero)
                    id_setDeviceInfo_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDeviceInfo", "(Ljava/lang/String;)V");
                // The local reference created here is deleted in the finally block below, whether
                // or not the Java call succeeds.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_value);
                    // Same virtual-or-nonvirtual choice as the getter, based on whether the
                    // runtime type equals ThresholdType.
                    if (((object) this).GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod (Handle, id_setDeviceInfo_Ljava_lang_String_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDeviceInfo", "(Ljava/lang/String;)V"), __args);
                } finally {
                    // Releases the argument's local reference once the Java setter has returned or
                    // thrown.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Delegate for Java calls to getDevices. The list has only this getter handler.
        /// </summary>
        static Delegate cb_getDevices;
        static Delegate GetGetDevicesHandler ()
        {
            if (cb_getDevices == null)
                cb_getDevices = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDevices);
            return cb_getDevices;
        }

        /// <summary>
        /// Turns whatever IList&lt;DeviceSync&gt; the managed Devices property returns, including
        /// one from an override, into a local java.util.List handle using
        /// JavaList&lt;DeviceSync&gt;.ToLocalJniHandle.
        /// </summary>
        static IntPtr n_GetDevices (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Libhttp.Entity.LoadDeviceResult __this = global::Java.Lang.Object.GetObject<global::Com.Libhttp.Entity.LoadDeviceResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JavaList<global::Com.Libhttp.Entity.DeviceSync>.ToLocalJniHandle (__this.Devices);
        }

        /// <summary>
        /// Only a getter ID is needed, because the list property has no setter.
        /// </summary>
        static IntPtr id_getDevices;
        /// <summary>
        /// Read-only list property: only getDevices is bound, so there is no setter, setter handler
        /// or setter ID for it.
        /// </summary>
        public virtual global::System.Collections.Generic.IList<global::Com.Libhttp.Entity.DeviceSync> Devices {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.libhttp.entity']/class[@name='LoadDeviceResult']/method[@name='getDevices' and count(parameter)=0]"
            [Register ("getDevices", "()Ljava/util/List;", "GetGetDevicesHandler")]
            get {
                // The getter's Java signature returns java.util.List with no element type. The
                // DeviceSync element type is applied on the managed side when the list is wrapped.
                if (id_getDevices == IntPtr.Zero)
                    id_getDevices = JNIEnv.GetMethodID (class_ref, "getDevices", "()Ljava/util/List;");

                // FromJniHandle wraps the returned java.util.List as an IList<DeviceSync> and
                // takes over its local reference. The subclass branch again makes a nonvirtual
                // call against ThresholdClass.
                if (((object) this).GetType () == ThresholdType)
                    return global::Android.Runtime.JavaList<global::Com.Libhttp.Entity.DeviceSync>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getDevices), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Android.Runtime.JavaList<global::Com.Libhttp.Entity.DeviceSync>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDevices", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate for Java calls to getError, created on first request.
        /// </summary>
        static Delegate cb_getError;
        static Delegate GetGetErrorHandler ()
        {
            if (cb_getError == null)
                cb_getError = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetError);
            return cb_getError;
        }

        /// <summary>
        /// Reads Error through the virtual property on the managed peer and returns a new Java
        /// string reference.
        /// </summary>
        static IntPtr n_GetError (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Libhttp.Entity.LoadDeviceResult __this = global::Java.Lang.Object.GetObject<global::Com.Libhttp.Entity.LoadDeviceResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.Error);
        }

        static Delegate cb_setError_Ljava_lang_String_;
        static Delegate GetSetError_Ljava_lang_String_Handler ()
        {
            if (cb_setError_Ljava_lang_String_ == null)
                cb_setError_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetError_Ljava_lang_String_);
            return cb_setError_Ljava_lang_String_;
        }

        /// <summary>
        /// Takes the Java string argument without owning it and assigns it through the virtual
        /// Error setter.
        /// </summary>
        static void n_SetError_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Libhttp.Entity.LoadDeviceResult __this = global::Java.Lang.Object.GetObject<global::Com.Libhttp.Entity.LoadDeviceResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::System.String p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Error = p0;
        }

        static IntPtr id_getError;
        static IntPtr id_setError_Ljava_lang_String_;
        /// <summary>
        /// String property stored on the Java object and reached through getError and setError,
        /// with the same ID caching and dispatch as the other string properties.
        /// </summary>
        public virtual unsafe string Error {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.libhttp.entity']/class[@name='LoadDeviceResult']/method[@name='getError' and count(parameter)=0]"
            [Register ("getError", "()Ljava/lang/String;", "GetGetErrorHandler")]
            get {
                if (id_getError == IntPtr.Zero)
                    id_getError = JNIEnv.GetMethodID (class_ref, "getError", "()Ljava/lang/String;");

                // The same dispatch applies: exact type uses the stored ID, and a subclass looks
                // up getError on ThresholdClass and calls it nonvirtually.
                if (((object) this).GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getError), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getError", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.libhttp.entity']/class[@name='LoadDeviceResult']/method[@name='setError' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("setError", "(Ljava/lang/String;)V", "GetSetError_Ljava_lang_String_Handler")]
            set {
                if (id_setError_Ljava_lang_String_ == IntPtr.Zero)
                    id_setError_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setError", "(Ljava/lang/String;)V");
                // A new local reference for the argument, released in the finally block below.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_value);
                    if (((object) this).GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod (Handle, id_setError_Ljava_lang_String_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setError", "(Ljava/lang/String;)V"), __args);
                } finally {
                    // Deletes the argument's local reference after the Java call, including when
                    // it throws.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Delegate for Java calls to getError_code. Its name keeps the underscore of the Java
        /// method.
        /// </summary>
        static Delegate cb_getError_code;
        static Delegate GetGetError_codeHandler ()
        {
            if (cb_getError_code == null)
                cb_getError_code = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetError_code);
            return cb_getError_code;
        }

        /// <summary>
        /// Returns Error_code from the managed peer as a new Java string.
        /// </summary>
        static IntPtr n_GetError_code (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Libhttp.Entity.LoadDeviceResult __this = global::Java.Lang.Object.GetObject<global::Com.Libhttp.Entity.LoadDeviceResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.Error_code);
        }

        static Delegate cb_setError_code_Ljava_lang_String_;
        static Delegate GetSetError_code_Ljava_lang_String_Handler ()
        {
            if (cb_setError_code_Ljava_lang_String_ == null)
                cb_setError_code_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetError_code_Ljava_lang_String_);
            return cb_setError_code_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts the caller-owned Java string and stores it through the virtual Error_code
        /// setter.
        /// </summary>
        static void n_SetError_code_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Libhttp.Entity.LoadDeviceResult __this = global::Java.Lang.Object.GetObject<global::Com.Libhttp.Entity.LoadDeviceResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::System.String p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Error_code = p0;
        }

        static IntPtr id_getError_code;
        static IntPtr id_setError_code_Ljava_lang_String_;
        /// <summary>
        /// String property bound to getError_code and setError_code. It works the same way as
        /// Error, but against separate Java methods and separate stored IDs.
        /// </summary>
        public virtual unsafe string Error_code {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.libhttp.entity']/class[@name='LoadDeviceResult']/method[@name='getError_code' and count(parameter)=0]"
            [Register ("getError_code", "()Ljava/lang/String;", "GetGetError_codeHandler")]
            get {
                if (id_getError_code == IntPtr.Zero)
                    id_getError_code = JNIEnv.GetMethodID (class_ref, "getError_code", "()Ljava/lang/String;");

                // Exact type makes a virtual call. A subclass makes a nonvirtual call on
                // ThresholdClass to avoid looping through its own override.
                if (((object) this).GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getError_code), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getError_code", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.libhttp.entity']/class[@name='LoadDeviceResult']/method[@name='setError_code' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("setError_code", "(Ljava/lang/String;)V", "GetSetError_code_Ljava_lang_String_Handler")]
            set {
                if (id_setError_code_Ljava_lang_String_ == IntPtr.Zero)
                    id_setError_code_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setError_code", "(Ljava/lang/String;)V");
                // The argument string's local reference is freed in the finally block.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_value);
                    if (((object) this).GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod (Handle, id_setError_code_Ljava_lang_String_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setError_code", "(Ljava/lang/String;)V"), __args);
                } finally {
                    // Releases the local reference created for the argument.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Delegate for Java calls to getLastUpgradeFlag, built once and reused.
        /// </summary>
        static Delegate cb_getLastUpgradeFlag;
        static Delegate GetGetLastUpgradeFlagHandler ()
        {
            if (cb_getLastUpgradeFlag == null)
                cb_getLastUpgradeFlag = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLastUpgradeFlag);
            return cb_getLastUpgradeFlag;
        }

        /// <summary>
        /// Returns LastUpgradeFlag, read through the virtual property, as a new Java string
        /// reference.
        /// </summary>
        static IntPtr n_GetLastUpgradeFlag (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Libhttp.Entity.LoadDeviceResult __this = global::Java.Lang.Object.GetObject<global::Com.Libhttp.Entity.LoadDeviceResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.LastUpgradeFlag);
        }

        static Delegate cb_setLastUpgradeFlag_Ljava_lang_String_;
        static Delegate GetSetLastUpgradeFlag_Ljava_lang_String_Handler ()
        {
            if (cb_setLastUpgradeFlag_Ljava_lang_String_ == null)
                cb_setLastUpgradeFlag_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLastUpgradeFlag_Ljava_lang_String_);
            return cb_setLastUpgradeFlag_Ljava_lang_String_;
        }

        /// <summary>
        /// The argument is read without taking ownership, then stored through the virtual setter.
        /// </summary>
        static void n_SetLastUpgradeFlag_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Libhttp.Entity.LoadDeviceResult __this = global::Java.Lang.Object.GetObject<global::Com.Libhttp.Entity.LoadDeviceResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::System.String p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.LastUpgradeFlag = p0;
        }

        static IntPtr id_getLastUpgradeFlag;
        static IntPtr id_setLastUpgradeFlag_Ljava_lang_String_;
        /// <summary>
        /// Although named as a flag, this property crosses JNI as a String in both directions, so
        /// callers get and pass text, not a boolean.
        /// </summary>
        public virtual unsafe string LastUpgradeFlag {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.libhttp.entity']/class[@name='LoadDeviceResult']/method[@name='getLastUpgradeFlag' and count(parameter)=0]"
            [Register ("getLastUpgradeFlag", "()Ljava/lang/String;", "GetGetLastUpgradeFlagHandler")]
            get {
                if (id_getLastUpgradeFlag == IntPtr.Zero)
                    id_getLastUpgradeFlag = JNIEnv.GetMethodID (class_ref, "getLastUpgradeFlag", "()Ljava/lang/String;");

                // Same dispatch as the other getters. GetString takes over and frees the returned
                // local reference.
                if (((object) this).GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getLastUpgradeFlag), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLastUpgradeFlag", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.libhttp.entity']/class[@name='LoadDeviceResult']/method[@name='setLastUpgradeFlag' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("setLastUpgradeFlag", "(Ljava/lang/String;)V", "GetSetLastUpgradeFlag_Ljava_lang_String_Handler")]
            set {
                if (id_setLastUpgradeFlag_Ljava_lang_String_ == IntPtr.Zero)
                    id_setLastUpgradeFlag_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setLastUpgradeFlag", "(Ljava/lang/String;)V");
                // The local reference for the argument is deleted in the finally block, even if
                // setLastUpgradeFlag throws.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_value);
                    if (((object) this).GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod (Handle, id_setLastUpgradeFlag_Ljava_lang_String_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLastUpgradeFlag", "(Ljava/lang/String;)V"), __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Delegate for Java calls to getResponeCount, created on first request.
        /// </summary>
        static Delegate cb_getResponeCount;
        static Delegate GetGetResponeCountHandler ()
        {
            if (cb_getResponeCount == null)
                cb_getResponeCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResponeCount);
            return cb_getResponeCount;
        }

        /// <summary>
        /// Returns ResponeCount, read through the virtual property, as a new Java string.
        /// </summary>
        static IntPtr n_GetResponeCount (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Libhttp.Entity.LoadDeviceResult __this = global::Java.Lang.Object.GetObject<global::Com.Libhttp.Entity.LoadDeviceResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.ResponeCount);
        }

        static Delegate cb_setResponeCount_Ljava_lang_String_;
        static Delegate GetSetResponeCount_Ljava_lang_String_Handler ()
        {
            if (cb_setResponeCount_Ljava_lang_String_ == null)
                cb_setResponeCount_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetResponeCount_Ljava_lang_String_);
            return cb_setResponeCount_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts the Java string argument with DoNotTransfer and assigns it through the virtual
        /// setter.
        /// </summary>
        static void n_SetResponeCount_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Libhttp.Entity.LoadDeviceResult __this = global::Java.Lang.Object.GetObject<global::Com.Libhttp.Entity.LoadDeviceResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::System.String p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.ResponeCount = p0;
        }

        static IntPtr id_getResponeCount;
        static IntPtr id_setResponeCount_Ljava_lang_String_;
        /// <summary>
        /// A count held as a String, matching the Java signatures. Any numeric parsing is left to
        /// the caller.
        /// </summary>
        public virtual unsafe string ResponeCount {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.libhttp.entity']/class[@name='LoadDeviceResult']/method[@name='getResponeCount' and count(parameter)=0]"
            [Register ("getResponeCount", "()Ljava/lang/String;", "GetGetResponeCountHandler")]
            get {
                if (id_getResponeCount == IntPtr.Zero)
                    id_getResponeCount = JNIEnv.GetMethodID (class_ref, "getResponeCount", "()Ljava/lang/String;");

                // Exact type uses the stored ID. A subclass looks the method up on ThresholdClass
                // and calls it nonvirtually.
                if (((object) this).GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getResponeCount), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getResponeCount", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.libhttp.entity']/class[@name='LoadDeviceResult']/method[@name='setResponeCount' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("setResponeCount", "(Ljava/lang/String;)V", "GetSetResponeCount_Ljava_lang_String_Handler")]
            set {
                if (id_setResponeCount_Ljava_lang_String_ == IntPtr.Zero)
                    id_setResponeCount_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setResponeCount", "(Ljava/lang/String;)V");
                // Creates the argument's local reference, which the finally block below releases.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_value);
                    if (((object) this).GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod (Handle, id_setResponeCount_Ljava_lang_String_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setResponeCount", "(Ljava/lang/String;)V"), __args);
                } finally {
                    // Frees the argument reference after the call returns or throws.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Delegate for Java calls to getSurplusCount. The Func returns int instead of a reference,
        /// because the Java method returns a primitive.
        /// </summary>
        static Delegate cb_getSurplusCount;
        static Delegate GetGetSurplusCountHandler ()
        {
            if (cb_getSurplusCount == null)
                cb_getSurplusCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSurplusCount);
            return cb_getSurplusCount;
        }

        /// <summary>
        /// A primitive int crosses JNI unchanged, so no string conversion or reference handling is
        /// needed.
        /// </summary>
        static int n_GetSurplusCount (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Libhttp.Entity.LoadDeviceResult __this = global::Java.Lang.Object.GetObject<global::Com.Libhttp.Entity.LoadDeviceResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.SurplusCount;
        }

        static Delegate cb_setSurplusCount_I;
        static Delegate GetSetSurplusCount_IHandler ()
        {
            if (cb_setSurplusCount_I == null)
                cb_setSurplusCount_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSurplusCount_I);
            return cb_setSurplusCount_I;
        }

        /// <summary>
        /// The int argument arrives as a plain value and is assigned straight through the virtual
        /// setter.
        /// </summary>
        static void n_SetSurplusCount_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Libhttp.Entity.LoadDeviceResult __this = global::Java.Lang.Object.GetObject<global::Com.Libhttp.Entity.LoadDeviceResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SurplusCount = p0;
        }

        static IntPtr id_getSurplusCount;
        static IntPtr id_setSurplusCount_I;
        /// <summary>
        /// The only int property in this class, with Java signatures "()I" and "(I)V"; the other
        /// scalar values travel as strings.
        /// </summary>
        public virtual unsafe int SurplusCount {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.libhttp.entity']/class[@name='LoadDeviceResult']/method[@name='getSurplusCount' and count(parameter)=0]"
            [Register ("getSurplusCount", "()I", "GetGetSurplusCountHandler")]
            get {
                if (id_getSurplusCount == IntPtr.Zero)
                    id_getSurplusCount = JNIEnv.GetMethodID (class_ref, "getSurplusCount", "()I");

                // The same virtual-or-nonvirtual choice as for the string properties.
                // CallIntMethod returns the value directly, so no reference needs freeing.
                if (((object) this).GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod  (Handle, id_getSurplusCount);
                else
                    return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSurplusCount", "()I"));
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.libhttp.entity']/class[@name='LoadDeviceResult']/method[@name='setSurplusCount' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register ("setSurplusCount", "(I)V", "GetSetSurplusCount_IHandler")]
            set {
                if (id_setSurplusCount_I == IntPtr.Zero)
                    id_setSurplusCount_I = JNIEnv.GetMethodID (class_ref, "setSurplusCount", "(I)V");
                // The int is stored directly in the JValue. No local reference is created, which
                // is why this setter, unlike the string setters, has no try/finally.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                // Exact type calls setSurplusCount through the stored ID. A subclass calls
                // LoadDeviceResult's Java setter nonvirtually on ThresholdClass.
                if (((object) this).GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_setSurplusCount_I, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSurplusCount", "(I)V"), __args);
            }
        }

    }
}
