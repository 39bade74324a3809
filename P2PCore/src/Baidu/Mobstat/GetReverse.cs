/*
 * Wraps a Java class so managed code can call its static getCooperService method through JNI. The
 * class reference and the method ID are looked up on first use and kept in static fields, and the
 * Java object that comes back is wrapped as a managed ICooperService.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Baidu.Mobstat {
	[global::Android.Runtime.RegisterAttribute ("com/baidu/mobstat/GetReverse", DoNotGenerateAcw=true)]
	public class GetReverse : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// java_class_handle is passed by ref, so the lookup result is stored there for
				// later calls.
				return JNIEnv.FindClass ("com/baidu/mobstat/GetReverse", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GetReverse); }
		}

		protected GetReverse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getCooperService_Landroid_content_Context_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mobstat']/class[@name='GetReverse']/method[@name='getCooperService' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getCooperService", "(Landroid/content/Context;)Lcom/baidu/mobstat/ICooperService;", "")]
		public static unsafe global::Com.Baidu.Mobstat.ICooperService GetCooperService (global::Android.Content.Context p0)
		{
			// IntPtr.Zero means the method ID has not been resolved yet, so the lookup runs only
			// on the first call.
			if (id_getCooperService_Landroid_content_Context_ == IntPtr.Zero)
				id_getCooperService_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getCooperService", "(Landroid/content/Context;)Lcom/baidu/mobstat/ICooperService;");
			// One stack-allocated JNI argument slot holds the Context.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// TransferLocalRef hands the local reference from the call to the wrapper, which takes
			// ownership of it.
			global::Com.Baidu.Mobstat.ICooperService __ret = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mobstat.ICooperService> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getCooperService_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}
	}
}
