/*
 * Binds the Java class of the same name through a public no-argument constructor and the
 * string-to-string method getMD5ofStr, which is exposed as the overridable GetMD5ofStr. The
 * constructor creates the Java object itself. Each call crosses JNI with a method ID cached after
 * its first use.
 */
using System;
using Android.Runtime;

namespace Com.P2p.Core.Utils {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.p2p.core.utils']/class[@name='MD5']"
	[global::Android.Runtime.Register ("com/p2p/core/utils/MD5", DoNotGenerateAcw=true)]
	public class MD5 : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/p2p/core/utils/MD5", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MD5); }
		}

		protected MD5 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the Java no-argument constructor, used only when the exact MD5 type is
		/// being created.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.p2p.core.utils']/class[@name='MD5']/constructor[@name='MD5' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe MD5 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already present, a Java object is attached, so no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the runtime creates an instance of the Java type registered
			// for that subclass, so Java calls to overridden methods reach the managed overrides.
			if (GetType () != typeof (MD5)) {
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// TransferLocalRef lets the object own the new reference, and FinishCreateInstance
			// then runs the Java constructor on it.
			SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static Delegate cb_getMD5ofStr_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetMD5ofStr_Ljava_lang_String_Handler ()
		{
			if (cb_getMD5ofStr_Ljava_lang_String_ == null)
				cb_getMD5ofStr_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetMD5ofStr_Ljava_lang_String_);
			return cb_getMD5ofStr_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls getMD5ofStr on a managed subclass; the managed result goes back to
		/// Java as a new Java string reference.
		/// </summary>
		static IntPtr n_GetMD5ofStr_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.P2p.Core.Utils.MD5 __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.Utils.MD5> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetMD5ofStr (p0));
		}
#pragma warning restore 0169

		static IntPtr id_getMD5ofStr_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core.utils']/class[@name='MD5']/method[@name='getMD5ofStr' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getMD5ofStr", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetMD5ofStr_Ljava_lang_String_Handler")]
		public virtual unsafe string GetMD5ofStr (string p0)
		{
			if (id_getMD5ofStr_Ljava_lang_String_ == IntPtr.Zero)
				id_getMD5ofStr_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getMD5ofStr", "(Ljava/lang/String;)Ljava/lang/String;");
			// The argument string becomes a local reference that the finally block releases even
			// if the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The result is read into a managed string, and TransferLocalRef releases its
				// local reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getMD5ofStr_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMD5ofStr", "(Ljava/lang/String;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
