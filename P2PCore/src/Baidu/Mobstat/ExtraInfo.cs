/*
 * Binds the Java class of the same name with no exposed members, keeping only what the runtime
 * needs to wrap its instances.
 */
using System;
using Android.Runtime;

namespace Com.Baidu.Mobstat {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.baidu.mobstat']/class[@name='ExtraInfo']"
	[global::Android.Runtime.Register ("com/baidu/mobstat/ExtraInfo", DoNotGenerateAcw=true)]
	public class ExtraInfo : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/baidu/mobstat/ExtraInfo", ref java_class_handle);
			}
		}

		/// <summary>
		/// This is the class and managed type reported to the runtime when it chooses between
		/// virtual and non-virtual JNI calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ExtraInfo); }
		}

		protected ExtraInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
