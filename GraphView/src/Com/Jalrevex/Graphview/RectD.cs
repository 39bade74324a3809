/*
 * Binds the Java class of the same name without fields or methods, so C# code holds it only as a
 * reference to a Java object.
 */
using System;
using Android.Runtime;

namespace Com.Jalrevex.Graphview {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrevex.graphview']/class[@name='RectD']"
	[global::Android.Runtime.Register ("com/jalrevex/graphview/RectD", DoNotGenerateAcw=true)]
	public class RectD : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/jalrevex/graphview/RectD", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RectD); }
		}

		/// <summary>
		/// The constructor is protected, so instances come from the runtime wrapping Java
		/// references and not from C# construction.
		/// </summary>
		protected RectD (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
