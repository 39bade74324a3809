/*
 * Exposes a Java class to managed code through JNI, so that C# can construct it with an Android
 * Context and read two boolean queries, while Java can call back into managed overrides of those
 * queries. The Java class reference and method IDs are looked up on first use and cached in static
 * fields. Each getter picks virtual or nonvirtual dispatch by comparing the runtime type with
 * ThresholdType. The Get…Handler methods supply delegates that let Java reach the n_ methods,
 * which recover the managed wrapper and read the matching property.
 */
using System;
using Android.Runtime;

namespace Com.Velletia.Genersdk.Tools.Emtmf
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velletia.genersdk.tools.emtmf']/class[@name='NetManager']"
	[global::Android.Runtime.Register ("com/velletia/genersdk/tools/emtmf/NetManager", DoNotGenerateAcw=true)]
	public class NetManager : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass stores the resolved class in java_class_handle, so later reads reuse it
		/// instead of searching again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/velletia/genersdk/tools/emtmf/NetManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the class this binding declares; the getters
		/// compare them with GetType() to choose how to call Java.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NetManager); }
		}

		/// <summary>
		/// Lets the runtime wrap an existing Java instance without creating a new one.
		/// </summary>
		protected NetManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velletia.genersdk.tools.emtmf']/class[@name='NetManager']/constructor[@name='NetManager' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe NetManager (global::Android.Content.Context p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already exists when the Java side created this object first, so no second
			// Java instance is made.
			if (Handle != IntPtr.Zero) {
				return;
			}
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// For a managed subclass, the Java object is created from that subclass's own peer
				// type, so Java sees the derived class and its overrides.
				if (GetType () != typeof (NetManager)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
					return;
				}

				// The constructor ID is resolved once and reused by later constructions.
				if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
			} finally {
			}
		}
		/// <summary>
		/// Cached so every registration gets the same delegate instead of a new wrapper.
		/// </summary>
		static Delegate cb_isOpenNetwork;
#pragma warning disable 0169
		static Delegate GetIsOpenNetworkHandler ()
		{
			if (cb_isOpenNetwork == null)
				cb_isOpenNetwork = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsOpenNetwork);
			return cb_isOpenNetwork;
		}

		static bool n_IsOpenNetwork (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves ownership of the incoming reference with the caller.
			NetManager __this = global::Java.Lang.Object.GetObject<NetManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsOpenNetwork;
		}
#pragma warning restore 0169

		static IntPtr id_isOpenNetwork;
		public virtual unsafe bool IsOpenNetwork {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velletia.genersdk.tools.emtmf']/class[@name='NetManager']/method[@name='isOpenNetwork' and count(parameter)=0]"
			[Register ("isOpenNetwork", "()Z", "GetIsOpenNetworkHandler")]
			get {
				if (id_isOpenNetwork == IntPtr.Zero)
					id_isOpenNetwork = JNIEnv.GetMethodID (class_ref, "isOpenNetwork", "()Z");
				try {

					// When the runtime type is a subclass, a nonvirtual call runs this class's
					// Java method directly rather than dispatching back into a managed override.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isOpenNetwork);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isOpenNetwork", "()Z"));
				} finally {
				}
			}
		}

		static Delegate cb_isOpenWifi;
#pragma warning disable 0169
		static Delegate GetIsOpenWifiHandler ()
		{
			if (cb_isOpenWifi == null)
				cb_isOpenWifi = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsOpenWifi);
			return cb_isOpenWifi;
		}

		static bool n_IsOpenWifi (IntPtr jnienv, IntPtr native__this)
		{
			NetManager __this = global::Java.Lang.Object.GetObject<NetManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsOpenWifi;
		}
#pragma warning restore 0169

		static IntPtr id_isOpenWifi;
		public virtual unsafe bool IsOpenWifi {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velletia.genersdk.tools.emtmf']/class[@name='NetManager']/method[@name='isOpenWifi' and count(parameter)=0]"
			[Register ("isOpenWifi", "()Z", "GetIsOpenWifiHandler")]
			get {
				// The method ID is cached the same way as id_isOpenNetwork.
				if (id_isOpenWifi == IntPtr.Zero)
					id_isOpenWifi = JNIEnv.GetMethodID (class_ref, "isOpenWifi", "()Z");
				try {

					// The dispatch choice here mirrors IsOpenNetwork.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isOpenWifi);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isOpenWifi", "()Z"));
				} finally {
				}
			}
		}

	}
}
