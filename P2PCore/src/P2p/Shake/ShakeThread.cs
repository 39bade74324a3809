/*
 * Gives managed code access to the Java class com.p2p.shake.ShakeThread, which extends
 * java.lang.Thread, so a thread can be created around an Android Handler and controlled over JNI.
 * The constructor builds the Java object, either a plain ShakeThread or the Java peer of a managed
 * subclass. The setters, KillThread and the SendTimes field accessor then act on that object. IDs
 * for the constructor, the methods and the field are cached in static fields on first use. Members
 * such as Start are inherited from Java.Lang.Thread.
 */
using System;
using Android.OS;
using Android.Runtime;
using Java.Net;

namespace Com.P2p.Shake
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.p2p.shake']/class[@name='ShakeThread']"
    [Register("com/p2p/shake/ShakeThread", DoNotGenerateAcw=true)]
    public class ShakeThread : Java.Lang.Thread
    {
        // Metadata.xml XPath constant reference: path="/api/package[@name='com.p2p.shake']/class[@name='ShakeThread']/field[@name='CLOSE_SERVER']"
        [Register("CLOSE_SERVER")]
        public const int CloseServer = (int) 999;

        // Metadata.xml XPath constant reference: path="/api/package[@name='com.p2p.shake']/class[@name='ShakeThread']/field[@name='DEFAULT_PORT']"
        [Register("DEFAULT_PORT")]
        public const int DefaultPort = (int) 8899;

        // Metadata.xml XPath constant reference: path="/api/package[@name='com.p2p.shake']/class[@name='ShakeThread']/field[@name='RECEIVE_IPC_INFO']"
        [Register("RECEIVE_IPC_INFO")]
        public const int ReceiveIpcInfo = (int) 0;

        /// <summary>
        /// Cached ID of the Java int instance field SEND_TIMES (signature I). SendTimes reads and
        /// writes that field directly, without any Java method.
        /// </summary>
        static  IntPtr SEND_TIMES_jfieldId;
        // Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.shake']/class[@name='ShakeThread']/field[@name='SEND_TIMES']"
        [Register("SEND_TIMES")]
        public int SendTimes {
            get {
                if (SEND_TIMES_jfieldId == IntPtr.Zero)
                    SEND_TIMES_jfieldId = JNIEnv.GetFieldID (class_ref, "SEND_TIMES", "I");
                // Each read crosses JNI and returns the field's current Java value; no managed
                // copy is kept.
                int __ret = JNIEnv.GetIntField (Handle, SEND_TIMES_jfieldId);
                return __ret;
            }
            set {
                if (SEND_TIMES_jfieldId == IntPtr.Zero)
                    SEND_TIMES_jfieldId = JNIEnv.GetFieldID (class_ref, "SEND_TIMES", "I");
                // Any int is written as given, including zero or negative values; there is no
                // range check here.
                JNIEnv.SetField (Handle, SEND_TIMES_jfieldId, value);
            }
        }

        /// <summary>
        /// Class reference filled by FindClass on the first read of class_ref and reused on every
        /// later read.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/p2p/shake/ShakeThread", ref java_class_handle);
            }
        }

        /// <summary>
        /// The Java class used for nonvirtual calls when the object is a managed subclass; paired
        /// with ThresholdType below.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (ShakeThread); }
        }

        /// <summary>
        /// Wraps an existing Java ShakeThread reference without creating a new Java object.
        /// </summary>
        protected ShakeThread (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static IntPtr id_ctor_Landroid_os_Handler_;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.p2p.shake']/class[@name='ShakeThread']/constructor[@name='ShakeThread' and count(parameter)=1 and parameter[1][@type='android.os.Handler']]"
        [Register(".ctor", "(Landroid/os/Handler;)V", "")]
        public unsafe ShakeThread (Android.OS.Handler p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base call leaves Handle at IntPtr.Zero. A nonzero Handle here means a Java peer
            // is already attached, so construction stops to keep that peer.
            if (Handle != IntPtr.Zero)
                return;

            // JNI constructor signature taking one Handler and returning void, used by both
            // creation paths below.
            const string __id = "(Landroid/os/Handler;)V";
            try {
                // One-slot argument array on the stack holding the Java reference of the Handler,
                // valid only during construction.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                // A managed subclass has its own Java peer class. The object is therefore created
                // from GetType() by signature, so Java calls to overridden methods reach managed
                // code.
                if (GetType () != typeof (ShakeThread)) {
                    // StartCreateInstance allocates the Java object, and TransferLocalRef lets the
                    // wrapper take over its local reference. Handle must be set first because
                    // FinishCreateInstance reads it to run the Java constructor.
                    SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), __id, __args),
                        JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, __id, __args);
                    return;
                }

                // For exactly ShakeThread, the constructor ID for "<init>" is cached like a method
                // ID and used to allocate and initialise a plain Java ShakeThread.
                if (id_ctor_Landroid_os_Handler_ == IntPtr.Zero)
                    id_ctor_Landroid_os_Handler_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/os/Handler;)V");
                SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_os_Handler_, __args),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_os_Handler_, __args);
            } finally {
            }
        }

        private static Delegate cb_killThread;
#pragma warning disable 0169
        private static Delegate GetKillThreadHandler ()
        {
            if (cb_killThread == null)
                cb_killThread = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_KillThread);
            return cb_killThread;
        }

        /// <summary>
        /// The Java caller's reference is borrowed, hence DoNotTransfer; the managed KillThread, or
        /// an override, then runs.
        /// </summary>
        private static void n_KillThread (IntPtr jnienv, IntPtr native__this)
        {
            Com.P2p.Shake.ShakeThread __this = GetObject<Com.P2p.Shake.ShakeThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.KillThread ();
        }
#pragma warning restore 0169

        static IntPtr id_killThread;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.shake']/class[@name='ShakeThread']/method[@name='killThread' and count(parameter)=0]"
        [Register("killThread", "()V", "GetKillThreadHandler")]
        public virtual void KillThread ()
        {
            if (id_killThread == IntPtr.Zero)
                id_killThread = JNIEnv.GetMethodID (class_ref, "killThread", "()V");
            try {
                // For exactly ShakeThread a virtual call is made. For a managed subclass, a
                // nonvirtual call runs ShakeThread's own Java killThread, so a managed override
                // that calls the base does not loop back into itself.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_killThread);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "killThread", "()V"));
            } finally {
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

        private static void n_SetHandler_Landroid_os_Handler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Com.P2p.Shake.ShakeThread __this = GetObject<Com.P2p.Shake.ShakeThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Android.OS.Handler p0 = GetObject<Android.OS.Handler> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetHandler (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// This ID belongs to ShakeThread's class and is separate from the like-named one in
        /// ShakeManager, since JNI method IDs are resolved per class.
        /// </summary>
        static IntPtr id_setHandler_Landroid_os_Handler_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.shake']/class[@name='ShakeThread']/method[@name='setHandler' and count(parameter)=1 and parameter[1][@type='android.os.Handler']]"
        [Register("setHandler", "(Landroid/os/Handler;)V", "GetSetHandler_Landroid_os_Handler_Handler")]
        public virtual unsafe void SetHandler (Android.OS.Handler p0)
        {
            if (id_setHandler_Landroid_os_Handler_ == IntPtr.Zero)
                id_setHandler_Landroid_os_Handler_ = JNIEnv.GetMethodID (class_ref, "setHandler", "(Landroid/os/Handler;)V");
            try {
                // Holds the Handler's Java reference for this call only; the stack slot is
                // released when the method returns.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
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

        private static void n_SetInetAddress_Ljava_net_InetAddress_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Com.P2p.Shake.ShakeThread __this = GetObject<Com.P2p.Shake.ShakeThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Java.Net.InetAddress p0 = GetObject<Java.Net.InetAddress> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetInetAddress (p0);
        }
#pragma warning restore 0169

        static IntPtr id_setInetAddress_Ljava_net_InetAddress_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.shake']/class[@name='ShakeThread']/method[@name='setInetAddress' and count(parameter)=1 and parameter[1][@type='java.net.InetAddress']]"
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
        /// The Java long (signature J) maps directly to a 64-bit C# long; no conversion or check is
        /// done.
        /// </summary>
        private static void n_SetSearchTime_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            Com.P2p.Shake.ShakeThread __this = GetObject<Com.P2p.Shake.ShakeThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetSearchTime (p0);
        }
#pragma warning restore 0169

        static IntPtr id_setSearchTime_J;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.shake']/class[@name='ShakeThread']/method[@name='setSearchTime' and count(parameter)=1 and parameter[1][@type='long']]"
        [Register("setSearchTime", "(J)V", "GetSetSearchTime_JHandler")]
        public virtual unsafe void SetSearchTime (long p0)
        {
            if (id_setSearchTime_J == IntPtr.Zero)
                id_setSearchTime_J = JNIEnv.GetMethodID (class_ref, "setSearchTime", "(J)V");
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                // Same dispatch choice as KillThread: a virtual call for exact instances, and a
                // nonvirtual call with a per-call method ID lookup for managed subclasses.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setSearchTime_J, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSearchTime", "(J)V"), __args);
            } finally {
            }
        }
    }
}
