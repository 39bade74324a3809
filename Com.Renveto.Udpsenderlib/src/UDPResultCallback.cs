/*
 * Binds the Java class of the same name without exposing any of its methods.
 */
using System;
using Android.Runtime;

namespace Com.Renveto.Udpsenderlib {
	[global::Android.Runtime.Register ("com/renveto/udpsenderlib/UDPResultCallback", DoNotGenerateAcw=true)]
	public class UDPResultCallback : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/renveto/udpsenderlib/UDPResultCallback", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UDPResultCallback); }
		}

		/// <summary>
		/// The runtime calls this to wrap a Java reference, and transfer says whether the wrapper
		/// takes ownership of that reference.
		/// </summary>
		protected UDPResultCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
