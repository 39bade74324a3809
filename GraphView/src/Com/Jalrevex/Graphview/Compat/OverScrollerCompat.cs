/*
 * Wraps a Java static helper so .NET code can read an OverScroller's current velocity. The
 * class_ref property passes java_class_handle by ref to JNIEnv.FindClass, which stores the
 * looked-up class there. GetCurrVelocity resolves the static method ID on first use and keeps it
 * in a static field. It then hands the scroller to CallStaticFloatMethod and returns the float
 * unchanged.
 */
using System;
using Android.Runtime;

namespace Com.Jalrevex.Graphview.Compat {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrevex.graphview.compat']/class[@name='OverScrollerCompat']"
	[global::Android.Runtime.Register ("com/jalrevex/graphview/compat/OverScrollerCompat", DoNotGenerateAcw=true)]
	public class OverScrollerCompat : global::Java.Lang.Object {
		/// <summary>
		/// Zero until the first class_ref read; FindClass writes the handle here through its ref
		/// parameter.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/jalrevex/graphview/compat/OverScrollerCompat", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (OverScrollerCompat); }
		}

		protected OverScrollerCompat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_getCurrVelocity_Landroid_widget_OverScroller_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview.compat']/class[@name='OverScrollerCompat']/method[@name='getCurrVelocity' and count(parameter)=1 and parameter[1][@type='android.widget.OverScroller']]"
		[Register ("getCurrVelocity", "(Landroid/widget/OverScroller;)F", "")]
		public unsafe static float GetCurrVelocity (global::Android.Widget.OverScroller p0)
		{
			// A zero ID means the method has not been looked up yet, so the lookup runs only once.
			if (id_getCurrVelocity_Landroid_widget_OverScroller_ == IntPtr.Zero)
				id_getCurrVelocity_Landroid_widget_OverScroller_ = JNIEnv.GetStaticMethodID (class_ref, "getCurrVelocity", "(Landroid/widget/OverScroller;)F");

			// The scroller travels as a single JValue, passed by pointer, which is why the method
			// is unsafe.
			var __id_0 = new JValue (p0);
			var __rm = JNIEnv.CallStaticFloatMethod  (class_ref, id_getCurrVelocity_Landroid_widget_OverScroller_, &__id_0);
			return __rm;
		}
	}
}
