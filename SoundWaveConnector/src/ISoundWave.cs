/*
 * Exposes a Java interface for initializing a sound-wave sender, sending content on a channel,
 * stopping and deinitializing to .NET through Xamarin.Android JNI bindings. The Register
 * attributes on the interface map each .NET method to its Java name and JNI signature, and name a
 * static handler on ISoundWaveInvoker. ISoundWaveInvoker wraps a Java object that implements the
 * interface. Outgoing calls look up the method ID on the object's runtime class, cache it, and
 * call through JNIEnv. Calls arriving from Java go through static n_ methods that turn the raw
 * handles back into managed objects and dispatch to the .NET implementation.
 */
using System;
using Android.Content;
using Android.Runtime;

namespace Com.Veldazo.Soundwaveconnector.Abstractions
{
    [Register("com/veldazo/soundwaveconnector/Abstractions/ISoundWave", "", "Com.Veldazo.Soundwaveconnector.Abstractions.ISoundWaveInvoker")]
    public partial interface ISoundWave : IJavaObject
    {
        /// <summary>
        /// The signature "(Landroid/content/Context;)Z" takes a Context and returns a Java boolean;
        /// the third string names the handler that supplies the native callback delegate.
        /// </summary>
        [Register("initialize", "(Landroid/content/Context;)Z", "GetInitialize_Landroid_content_Context_Handler:Com.Veldazo.Soundwaveconnector.Abstractions.ISoundWaveInvoker, SoundWaveConnector")]
        bool Initialize(Context context);

        /// <summary>
        /// Takes two Java strings and an IResult callback object and returns void, matching the
        /// invoker's Send and n_Send pair.
        /// </summary>
        [Register("send", "(Ljava/lang/String;Ljava/lang/String;Lcom/veldazo/soundwaveconnector/Abstractions/IResult;)V", "GetSend_Ljava_lang_String_Ljava_lang_String_Lcom_veldazo_soundwaveconnector_Abstractions_IResult_Handler:Com.Veldazo.Soundwaveconnector.Abstractions.ISoundWaveInvoker, SoundWaveConnector")]
        void Send(string channel, string content, IResult callback);

        [Register("stopSend", "()V", "GetStopSendHandler:Com.Veldazo.Soundwaveconnector.Abstractions.ISoundWaveInvoker, SoundWaveConnector")]
        void StopSend();

        [Register("deinitialize", "()V", "GetDeinitializeHandler:Com.Veldazo.Soundwaveconnector.Abstractions.ISoundWaveInvoker, SoundWaveConnector")]
        void Deinitialize();
    }

    /// <summary>
    /// DoNotGenerateAcw suppresses a generated Java callable wrapper because the Java interface
    /// already exists.
    /// </summary>
    [Register("com/veldazo/soundwaveconnector/Abstractions/ISoundWave", DoNotGenerateAcw = true)]
    internal class ISoundWaveInvoker : Java.Lang.Object, ISoundWave
    {
        /// <summary>
        /// Looked up once when the type is initialized and used only by Validate to type-check
        /// incoming handles.
        /// </summary>
        private static IntPtr java_class_ref = JNIEnv.FindClass("com/veldazo/soundwaveconnector/Abstractions/ISoundWave");

        /// <summary>
        /// Global reference to the wrapped object's runtime class, so method IDs resolve against
        /// the implementing class rather than the interface.
        /// </summary>
        private IntPtr class_ref;

        /// <summary>
        /// Each cb_ delegate is static and created lazily, so every instance shares one delegate
        /// per method; each id_ field is per instance because class_ref differs per instance, and
        /// IntPtr.Zero means not yet looked up.
        /// </summary>
        private static Delegate cb_deinitialize;
        private IntPtr id_deinitialize;

        private static Delegate cb_initialize_Landroid_content_Context_;
        private IntPtr id_initialize_Landroid_content_Context_;

        private static Delegate cb_send_Ljava_lang_String_Ljava_lang_String_Lcom_veldazo_soundwaveconnector_Abstractions_IResult_;
        private IntPtr id_send_Ljava_lang_String_Ljava_lang_String_Lcom_veldazo_soundwaveconnector_Abstractions_IResult_;

        private static Delegate cb_stopSend;
        private IntPtr id_stopSend;

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(ISoundWaveInvoker); }
        }

        /// <summary>
        /// Validate runs before the base constructor, so a handle of the wrong type throws
        /// InvalidCastException before the wrapper is built.
        /// </summary>
        public ISoundWaveInvoker(IntPtr handle, JniHandleOwnership transfer)
            : base(Validate(handle), transfer)
        {
            // GetObjectClass returns a local reference, which is only valid in the current JNI
            // frame; it is promoted to a global reference and the local one is freed at once.
            IntPtr localClass = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(localClass);
            JNIEnv.DeleteLocalRef(localClass);
        }

        public static ISoundWave GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return GetObject<ISoundWave>(handle, transfer);
        }

        private static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
            {
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                    JNIEnv.GetClassNameFromInstance(handle), "com.veldazo.soundwaveconnector.Abstractions.ISoundWave"));
            }
            return handle;
        }

        /// <summary>
        /// The global class reference is deleted before base disposal; zeroing it stops a second
        /// Dispose from deleting it twice.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lazily builds and caches the native callback for deinitialize; CreateDelegate wraps
        /// n_Deinitialize so managed exceptions are handled at the JNI boundary.
        /// </summary>
        private static Delegate GetDeinitializeHandler()
        {
            if (cb_deinitialize == null)
                cb_deinitialize = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_Deinitialize));
            return cb_deinitialize;
        }

        private static void n_Deinitialize(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer leaves the incoming this reference owned by the Java caller.
            ISoundWave self = GetObject<ISoundWave>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.Deinitialize();
        }

        public void Deinitialize()
        {
            // The first call pays for GetMethodID; later calls reuse the cached ID.
            if (id_deinitialize == IntPtr.Zero)
                id_deinitialize = JNIEnv.GetMethodID(class_ref, "deinitialize", "()V");
            JNIEnv.CallVoidMethod(Handle, id_deinitialize);
        }

        private static Delegate GetInitialize_Landroid_content_Context_Handler()
        {
            if (cb_initialize_Landroid_content_Context_ == null)
                cb_initialize_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, bool>(n_Initialize_Landroid_content_Context_));
            return cb_initialize_Landroid_content_Context_;
        }

        /// <summary>
        /// Both handles are wrapped without taking ownership, and the managed bool is returned to
        /// Java as the method's boolean result.
        /// </summary>
        private static bool n_Initialize_Landroid_content_Context_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ISoundWave self = GetObject<ISoundWave>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Context context = GetObject<Context>(native_p0, JniHandleOwnership.DoNotTransfer);
            return self.Initialize(context);
        }

        public unsafe bool Initialize(Context p0)
        {
            if (id_initialize_Landroid_content_Context_ == IntPtr.Zero)
                id_initialize_Landroid_content_Context_ = JNIEnv.GetMethodID(class_ref, "initialize", "(Landroid/content/Context;)Z");
            // A one-element argument array on the stack holds the Context handle and is released
            // when the method returns.
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(p0);
            return JNIEnv.CallBooleanMethod(Handle, id_initialize_Landroid_content_Context_, args);
        }

        private static Delegate GetSend_Ljava_lang_String_Ljava_lang_String_Lcom_veldazo_soundwaveconnector_Abstractions_IResult_Handler()
        {
            if (cb_send_Ljava_lang_String_Ljava_lang_String_Lcom_veldazo_soundwaveconnector_Abstractions_IResult_ == null)
                cb_send_Ljava_lang_String_Ljava_lang_String_Lcom_veldazo_soundwaveconnector_Abstractions_IResult_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>(n_Send_Ljava_lang_String_Ljava_lang_String_Lcom_veldazo_soundwaveconnector_Abstractions_IResult_));
            return cb_send_Ljava_lang_String_Ljava_lang_String_Lcom_veldazo_soundwaveconnector_Abstractions_IResult_;
        }

        private static void n_Send_Ljava_lang_String_Ljava_lang_String_Lcom_veldazo_soundwaveconnector_Abstractions_IResult_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            ISoundWave self = GetObject<ISoundWave>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Both Java strings are copied into managed strings without deleting the caller's
            // references.
            string channel = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            string content = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            IResult callback = GetObject<IResult>(native_p2, JniHandleOwnership.DoNotTransfer);
            self.Send(channel, content, callback);
        }

        public unsafe void Send(string p0, string p1, IResult p2)
        {
            if (id_send_Ljava_lang_String_Ljava_lang_String_Lcom_veldazo_soundwaveconnector_Abstractions_IResult_ == IntPtr.Zero)
                id_send_Ljava_lang_String_Ljava_lang_String_Lcom_veldazo_soundwaveconnector_Abstractions_IResult_ = JNIEnv.GetMethodID(class_ref, "send", "(Ljava/lang/String;Ljava/lang/String;Lcom/veldazo/soundwaveconnector/Abstractions/IResult;)V");
            // NewString creates local references for the two strings; they are deleted only after
            // CallVoidMethod returns, because Java reads them during the call.
            IntPtr channelRef = JNIEnv.NewString(p0);
            IntPtr contentRef = JNIEnv.NewString(p1);
            JValue* args = stackalloc JValue[3];
            args[0] = new JValue(channelRef);
            args[1] = new JValue(contentRef);
            // The callback is passed by its existing handle, so no new reference is created for
            // it.
            args[2] = new JValue(p2);
            JNIEnv.CallVoidMethod(Handle, id_send_Ljava_lang_String_Ljava_lang_String_Lcom_veldazo_soundwaveconnector_Abstractions_IResult_, args);
            JNIEnv.DeleteLocalRef(channelRef);
            JNIEnv.DeleteLocalRef(contentRef);
        }

        /// <summary>
        /// Same lazy, shared delegate caching as the other handlers, here for stopSend.
        /// </summary>
        private static Delegate GetStopSendHandler()
        {
            if (cb_stopSend == null)
                cb_stopSend = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_StopSend));
            return cb_stopSend;
        }

        private static void n_StopSend(IntPtr jnienv, IntPtr native__this)
        {
            ISoundWave self = GetObject<ISoundWave>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.StopSend();
        }

        public void StopSend()
        {
            // Resolved against the implementing class on first use, then reused for every later
            // StopSend call on this instance.
            if (id_stopSend == IntPtr.Zero)
                id_stopSend = JNIEnv.GetMethodID(class_ref, "stopSend", "()V");
            JNIEnv.CallVoidMethod(Handle, id_stopSend);
        }
    }
}
