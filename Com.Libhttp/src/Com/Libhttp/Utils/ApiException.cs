/*
 * Lets .NET code create a Java runtime exception from either an int or a string. Both constructors
 * follow the same steps: return early if a Java peer already exists, pack the single argument into
 * a stack-allocated JNI argument array, then create the object. A subclass is created through its
 * runtime type; otherwise creation uses the cached class_ref and a lazily cached constructor ID.
 * The string constructor must also create, and later release, a Java string for its argument.
 */
using System;
using Android.Runtime;

namespace Com.Libhttp.Utils {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.libhttp.utils']/class[@name='ApiException']"
	[Register ("com/libhttp/utils/ApiException", DoNotGenerateAcw=true)]
	public partial class ApiException : global::Java.Lang.RuntimeException {
		static IntPtr id_ctor_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.libhttp.utils']/class[@name='ApiException']/constructor[@name='ApiException' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register (".ctor", "(I)V", "")]
		public unsafe ApiException (int p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The array lives only for this call and is filled before the branch so both creation
			// paths pass the same argument.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () != typeof (ApiException)) {
				SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(I)V", __args),
					JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(I)V", __args);
				return;
			}

			if (id_ctor_I == IntPtr.Zero)
				id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_I, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_I, __args);
		}

		static IntPtr id_ctor_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.libhttp.utils']/class[@name='ApiException']/constructor[@name='ApiException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe ApiException (string? p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// This Java string is a local reference owned here; it has to outlive both creation
			// paths, which is why they sit inside the try.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () != typeof (ApiException)) {
					SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
						JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
			} finally {
				// Runs on every path, including the early return for subclasses and any failure,
				// so the local reference is released.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/libhttp/utils/ApiException", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ApiException); }
		}

		/// <summary>
		/// Wraps an existing Java exception reference; transfer says whether this wrapper takes
		/// ownership of it.
		/// </summary>
		protected ApiException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
