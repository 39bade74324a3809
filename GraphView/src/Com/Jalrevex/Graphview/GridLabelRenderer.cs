/*
 * Binds the Java class of the same name with no members beyond the class lookup and the
 * constructor that wraps a Java reference.
 */
using System;
using Android.Runtime;

namespace Com.Jalrevex.Graphview {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrevex.graphview']/class[@name='GridLabelRenderer']"
	[global::Android.Runtime.Register ("com/jalrevex/graphview/GridLabelRenderer", DoNotGenerateAcw=true)]
	public class GridLabelRenderer : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/jalrevex/graphview/GridLabelRenderer", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type behind this
		/// wrapper, and the runtime compares them when it dispatches calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GridLabelRenderer); }
		}

		protected GridLabelRenderer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
