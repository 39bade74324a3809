/*
 * Gives managed code access to the Java class com.p2p.shake.ShakeManager. A static getInstance
 * accessor returns the shared Java object, and each instance member forwards over JNI to the Java
 * method or field of the same name. Method and field IDs are looked up on first use and kept in
 * static fields, so later calls skip the lookup. Each virtual member pairs with a static n_
 * function and a Get...Handler factory named in its Register attribute, which lets a Java call
 * reach a managed override. There is no public constructor: instances come from Instance or from
 * the runtime wrapping an existing Java reference.
 */
using Android.OS;
using Android.Runtime;
using Java.Net;
using System;

namespace Com.P2p.Shake
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.p2p.shake']/class[@name='ShakeManager']"
    [Register("com/p2p/shake/ShakeManager", DoNotGenerateAcw=true)]
    public class ShakeManager : Java.Lang.Object
    {
        /// <summary>
        /// Calls the static Java getInstance every time it is read, and GetObject maps the returned
        /// reference to a managed wrapper. Whether repeated reads give the same Java object is
        /// decided on the Java side.
        /// </summary>
        public static ShakeManager Instance
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.shake']/class[@name='ShakeManager']/method[@name='getInstance' and count(parameter)=0]"
            [Register("getInstance", "()Lcom/p2p/shake/ShakeManager;", "GetGetInstanceHandler")]
            get  {
                // The ID stays IntPtr.Zero until the first read. Two threads arriving together may
                // both look it up, but they store the same value.
                if (id_getInstance == IntPtr.Zero)
                    id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/p2p/shake/ShakeManager;");
                // TransferLocalRef hands the local reference returned by the call to the wrapper,
                // which releases it, so nothing is deleted here.
                return GetObject<Com.P2p.Shake.ShakeManager>(JNIEnv.CallStaticObjectMethod(ShakeManager.class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.shake']/class[@name='ShakeManager']/field[@name='handler']"
        [Register("handler")]
        public Android.OS.Handler Handler {
            // Reads the Java field named handler directly with GetObjectField, without calling any
            // Java method. The returned local reference is released through TransferLocalRef.
            get {
                if (id_handler == IntPtr.Zero)
                    id_handler = JNIEnv.GetFieldID (class_ref, "handler", "Landroid/os/Handler;");
                Android.OS.Handler __ret = GetObject<Android.OS.Handler>(JNIEnv.GetObjectField(Handle, id_handler), JniHandleOwnership.TransferLocalRef);
                return __ret;
            }
            // Writes the field directly, so code inside the Java setHandler method does not run.
            // SetHandler, by contrast, calls that method.
            set {
                if (id_handler == IntPtr.Zero)
                    id_handler = JNIEnv.GetFieldID (class_ref, "handler", "Landroid/os/Handler;");
                // A new local reference is made for the call. The finally block deletes it even if
                // SetField throws, so repeated sets do not fill the JNI local reference table.
                IntPtr native_val = JNIEnv.ToLocalJniHandle (value);
                try {
                    JNIEnv.SetField (Handle, id_handler, native_val);
                } finally {
                    JNIEnv.DeleteLocalRef (native_val);
                }
            }
        }

        // Metadata.xml XPath constant reference: path="/api/package[@name='com.p2p.shake']/class[@name='ShakeManager']/field[@name='HANDLE_ID_APDEVICE_END']"
        [Register("HANDLE_ID_APDEVICE_END")]
        public const int HandleIdApdeviceEnd = (int) 19;


        // Metadata.xml XPath constant reference: path="/api/package[@name='com.p2p.shake']/class[@name='ShakeManager']/field[@name='HANDLE_ID_ONEAPDEVICE']"
        [Register("HANDLE_ID_ONEAPDEVICE")]
        public const int HandleIdOneapdevice = (int) 20;


        // Metadata.xml XPath constant reference: path="/api/package[@name='com.p2p.shake']/class[@name='ShakeManager']/field[@name='HANDLE_ID_RECEIVE_DEVICE_INFO']"
        [Register("HANDLE_ID_RECEIVE_DEVICE_INFO")]
        public const int HandleIdReceiveDeviceInfo = (int) 18;


        // Metadata.xml XPath constant reference: path="/api/package[@name='com.p2p.shake']/class[@name='ShakeManager']/field[@name='HANDLE_ID_SEARCH_END']"
        [Register("HANDLE_ID_SEARCH_END")]
        public const int HandleIdSearchEnd = (int) 17;

        /// <summary>
        /// Holds the class reference once FindClass has resolved it. class_ref passes it by ref so
        /// the lookup is done once and reused.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/p2p/shake/ShakeManager", ref java_class_handle);
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType name the Java class and the managed type where dispatch
        /// stops. Each member compares GetType() with ThresholdType to choose between a virtual and
        /// a nonvirtual JNI call.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (ShakeManager); }
        }

        /// <summary>
        /// Field ID shared by the getter and the setter of Handler; IntPtr.Zero means it has not
        /// been looked up yet.
        /// </summary>
        static  IntPtr id_handler;
        /// <summary>
        /// Used by the runtime to wrap an existing Java reference, as Instance does through
        /// GetObject. The transfer value says whether the wrapper takes ownership of that
        /// reference.
        /// </summary>
        protected ShakeManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static IntPtr id_getInstance;

        /// <summary>
        /// Created once by GetIsShakingHandler and reused; it wraps n_IsShaking so it can be
        /// registered as the native method for isShaking.
        /// </summary>
        private static Delegate cb_isShaking;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute of IsShaking. The runtime calls it when a managed
        /// subclass registers its Java overrides, so a Java call to isShaking on such an object
        /// runs the managed property.
        /// </summary>
        private static Delegate GetIsShakingHandler ()
        {
            if (cb_isShaking == null)
                cb_isShaking = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsShaking);
            return cb_isShaking;
        }

        private static bool n_IsShaking (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because the reference belongs to the calling JNI frame, so the
            // wrapper must not delete it.
            Com.P2p.Shake.ShakeManager __this = GetObject<Com.P2p.Shake.ShakeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The property is read virtually, so an override of IsShaking in a subclass supplies
            // the value returned to Java.
            return __this.IsShaking;
        }
#pragma warning restore 0169

        static IntPtr id_isShaking;
        public virtual bool IsShaking
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.shake']/class[@name='ShakeManager']/method[@name='isShaking' and count(parameter)=0]"
            [Register("isShaking", "()Z", "GetIsShakingHandler")]
            get
            {
                if (id_isShaking == IntPtr.Zero)
                    id_isShaking = JNIEnv.GetMethodID (class_ref, "isShaking", "()Z");
                try {
                    // When the object is exactly ShakeManager, a normal virtual call is made. For
                    // a managed subclass, a virtual call would reach the subclass's Java override
                    // and return to the managed override, which recurses without end if that
                    // override calls the base. The nonvirtual call runs ShakeManager's own Java
                    // isShaking instead. Its method ID is looked up on every call rather than
                    // cached.
                    if (GetType () == ThresholdType)
                        return JNIEnv.CallBooleanMethod  (Handle, id_isShaking);
                    else
                        return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isShaking", "()Z"));
                } finally {
                }
            }
        }

        private static Delegate cb_setHandler_Landroid_os_Handler_;
#pragma warning disable 0169
        private static Delegate GetSetHandler_Landroid_os_Handler_Handler ()
        {
            if (cb_setHandler_Landroid_os_Handler_ == null)
                cb_setHandler_Landroid_os_Handler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetHandler_Landroid_os_Handler_);
            return cb_setHandler_Landroid_os_Handler_;
        }

        /// <summary>
        /// Both the object and the argument are borrowed from the JNI caller, so both are wrapped
        /// with DoNotTransfer.
        /// </summary>
        private static void n_SetHandler_Landroid_os_Handler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Com.P2p.Shake.ShakeManager __this = GetObject<Com.P2p.Shake.ShakeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Android.OS.Handler p0 = GetObject<Android.OS.Handler> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetHandler (p0);
        }
#pragma warning restore 0169

        static IntPtr id_setHandler_Landroid_os_Handler_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.shake']/class[@name='ShakeManager']/method[@name='setHandler' and count(parameter)=1 and parameter[1][@type='android.os.Handler']]"
        [Register("setHandler", "(Landroid/os/Handler;)V", "GetSetHandler_Landroid_os_Handler_Handler")]
        public virtual unsafe void SetHandler (Android.OS.Handler p0)
        {
            if (id_setHandler_Landroid_os_Handler_ == IntPtr.Zero)
                id_setHandler_Landroid_os_Handler_ = JNIEnv.GetMethodID (class_ref, "setHandler", "(Landroid/os/Handler;)V");
            try {
                // A one-slot argument array on the stack, valid only for this call; the JValue
                // carries the Java reference of p0.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                // Same dispatch choice as IsShaking: nonvirtual for managed subclasses, to avoid
                // calling back into their override.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setHandler_Landroid_os_Handler_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHandler", "(Landroid/os/Handler;)V"), __args);
            } finally {
            }
        }

        private static Delegate cb_setInetAddress_Ljava_net_InetAddress_;
#pragma warning disable 0169
        private static Delegate GetSetInetAddress_Ljava_net_InetAddress_Handler ()
        {
            if (cb_setInetAddress_Ljava_net_InetAddress_ == null)
                cb_setInetAddress_Ljava_net_InetAddress_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetInetAddress_Ljava_net_InetAddress_);
            return cb_setInetAddress_Ljava_net_InetAddress_;
        }

        /// <summary>
        /// Java passes the address as a borrowed reference; the managed SetInetAddress, or an
        /// override, receives the wrapped InetAddress.
        /// </summary>
        private static void n_SetInetAddress_Ljava_net_InetAddress_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Com.P2p.Shake.ShakeManager __this = GetObject<Com.P2p.Shake.ShakeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Java.Net.InetAddress p0 = GetObject<Java.Net.InetAddress> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetInetAddress (p0);
        }
#pragma warning restore 0169

        static IntPtr id_setInetAddress_Ljava_net_InetAddress_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.shake']/class[@name='ShakeManager']/method[@name='setInetAddress' and count(parameter)=1 and parameter[1][@type='java.net.InetAddress']]"
        [Register("setInetAddress", "(Ljava/net/InetAddress;)V", "GetSetInetAddress_Ljava_net_InetAddress_Handler")]
        public virtual unsafe void SetInetAddress (Java.Net.InetAddress p0)
        {
            if (id_setInetAddress_Ljava_net_InetAddress_ == IntPtr.Zero)
                id_setInetAddress_Ljava_net_InetAddress_ = JNIEnv.GetMethodID (class_ref, "setInetAddress", "(Ljava/net/InetAddress;)V");
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setInetAddress_Ljava_net_InetAddress_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setInetAddress", "(Ljava/net/InetAddress;)V"), __args);
            } finally {
            }
        }

        private static Delegate cb_setSearchTime_J;
#pragma warning disable 0169
        private static Delegate GetSetSearchTime_JHandler ()
        {
            if (cb_setSearchTime_J == null)
                cb_setSearchTime_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetSearchTime_J);
            return cb_setSearchTime_J;
        }

        /// <summary>
        /// p0 arrives as a Java long (signature J), a 64-bit value that maps directly to C# long.
        /// </summary>
        private static void n_SetSearchTime_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            Com.P2p.Shake.ShakeManager __this = GetObject<Com.P2p.Shake.ShakeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetSearchTime (p0);
        }
#pragma warning restore 0169

        static IntPtr id_setSearchTime_J;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.shake']/class[@name='ShakeManager']/method[@name='setSearchTime' and count(parameter)=1 and parameter[1][@type='long']]"
        [Register("setSearchTime", "(J)V", "GetSetSearchTime_JHandler")]
        public virtual unsafe void SetSearchTime (long p0)
        {
            if (id_setSearchTime_J == IntPtr.Zero)
                id_setSearchTime_J = JNIEnv.GetMethodID (class_ref, "setSearchTime", "(J)V");
            try {
                JValue* __args = stackalloc JValue [1];
                // The long is passed unchanged. No range or unit check happens here, so the Java
                // method receives any value given, including zero or negative.
                __args [0] = new JValue (p0);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setSearchTime_J, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSearchTime", "(J)V"), __args);
            } finally {
            }
        }

        private static Delegate cb_shaking;
#pragma warning disable 0169
        private static Delegate GetShakingHandler ()
        {
            if (cb_shaking == null)
                cb_shaking = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Shaking);
            return cb_shaking;
        }

        /// <summary>
        /// Bridges the Java method shaking, which is separate from isShaking although both have the
        /// ()Z signature and return a Java boolean.
        /// </summary>
        private static bool n_Shaking (IntPtr jnienv, IntPtr native__this)
        {
            Com.P2p.Shake.ShakeManager __this = GetObject<Com.P2p.Shake.ShakeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Shaking ();
        }
#pragma warning restore 0169

        static IntPtr id_shaking;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.shake']/class[@name='ShakeManager']/method[@name='shaking' and count(parameter)=0]"
        [Register("shaking", "()Z", "GetShakingHandler")]
        public virtual bool Shaking ()
        {
            if (id_shaking == IntPtr.Zero)
                id_shaking = JNIEnv.GetMethodID (class_ref, "shaking", "()Z");
            try {
                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod  (Handle, id_shaking);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shaking", "()Z"));
            } finally {
            }
        }

        private static Delegate cb_stopShaking;
#pragma warning disable 0169
        private static Delegate GetStopShakingHandler ()
        {
            if (cb_stopShaking == null)
                cb_stopShaking = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopShaking);
            return cb_stopShaking;
        }

        private static void n_StopShaking (IntPtr jnienv, IntPtr native__this)
        {
            Com.P2p.Shake.ShakeManager __this = GetObject<Com.P2p.Shake.ShakeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.StopShaking ();
        }
#pragma warning restore 0169

        static IntPtr id_stopShaking;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.shake']/class[@name='ShakeManager']/method[@name='stopShaking' and count(parameter)=0]"
        [Register("stopShaking", "()V", "GetStopShakingHandler")]
        public virtual void StopShaking ()
        {
            if (id_stopShaking == IntPtr.Zero)
                id_stopShaking = JNIEnv.GetMethodID (class_ref, "stopShaking", "()V");
            try {
                // StopShaking takes no arguments, so no JValue array is built and the call
                // overloads without an argument pointer are used.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_stopShaking);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopShaking", "()V"));
            } finally {
            }
        }
    }
}
