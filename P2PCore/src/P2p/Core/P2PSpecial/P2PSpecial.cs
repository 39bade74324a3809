/*
 * Binds the Java class of the same name, exposing its static getInstance as the Instance property
 * and its init(Context) as the overridable Init. Calls from C# cross JNI using method IDs that are
 * looked up once and cached in static fields. When Java calls init on an object whose managed type
 * overrides Init, the call reaches the override through the registered handler and the n_Init
 * callback.
 */
using System;
using Android.Runtime;

namespace Com.P2p.Core.P2PSpecial {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.p2p.core.P2PSpecial']/class[@name='P2PSpecial']"
	[global::Android.Runtime.Register ("com/p2p/core/P2PSpecial/P2PSpecial", DoNotGenerateAcw=true)]
	public class P2PSpecial : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/p2p/core/P2PSpecial/P2PSpecial", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (P2PSpecial); }
		}

		protected P2PSpecial (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getInstance;
		public static global::Com.P2p.Core.P2PSpecial.P2PSpecial Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core.P2PSpecial']/class[@name='P2PSpecial']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Lcom/p2p/core/P2PSpecial/P2PSpecial;", "GetGetInstanceHandler")]
			get {
				// Each read of Instance calls getInstance on the Java side, and only the method ID
				// is cached, not the returned object.
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/p2p/core/P2PSpecial/P2PSpecial;");
				// TransferLocalRef lets the wrapper take over and release the local reference
				// returned by the call.
				return global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PSpecial.P2PSpecial> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_init_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetInit_Landroid_content_Context_Handler ()
		{
			// The callback delegate is created on the first request and reused afterwards.
			if (cb_init_Landroid_content_Context_ == null)
				cb_init_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Init_Landroid_content_Context_);
			return cb_init_Landroid_content_Context_;
		}

		static void n_Init_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both references belong to the calling Java frame, so DoNotTransfer wraps them
			// without taking ownership.
			global::Com.P2p.Core.P2PSpecial.P2PSpecial __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PSpecial.P2PSpecial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Init (p0);
		}
#pragma warning restore 0169

		static IntPtr id_init_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core.P2PSpecial']/class[@name='P2PSpecial']/method[@name='init' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("init", "(Landroid/content/Context;)V", "GetInit_Landroid_content_Context_Handler")]
		public virtual unsafe void Init (global::Android.Content.Context p0)
		{
			if (id_init_Landroid_content_Context_ == IntPtr.Zero)
				id_init_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "init", "(Landroid/content/Context;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// When the object is exactly this type, a virtual call lets Java pick the
			// implementation. For a managed subclass the non-virtual call runs the Java base
			// method, so an override that calls base.Init does not loop back into itself.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_init_Landroid_content_Context_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "init", "(Landroid/content/Context;)V"), __args);
		}
	}
}
