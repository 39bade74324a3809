/*
 * Exposes a Java class's constant fields to .NET and binds its no-argument constructor through
 * JNI, so managed code can read the values or create and subclass instances of the Java type.
 */
using System;
using Android.Runtime;

namespace Com.Baidu.Mobstat {
	[Register ("com/baidu/mobstat/Build", DoNotGenerateAcw = true)]
	public class Build : Java.Lang.Object {

		/// <summary>
		/// Each Register attribute names the Java field a constant mirrors; being C# const, the
		/// value is copied into callers when they compile, so a change here reaches them only after
		/// they rebuild.
		/// </summary>
		[Register ("SDK_CHANNEL_VALUE")]
		public const int SdkChannelValue = 0;

		[Register ("SDK_ENABLE_MAC")]
		public const bool SdkEnableMac = true;

		[Register ("SDK_FOR_MB_DEV")]
		public const bool SdkForMbDev = false;

		[Register ("SDK_INTERNAL")]
		public const bool SdkInternal = false;

		[Register ("SDK_RELEASE")]
		public const bool SdkRelease = true;

		[Register ("SDK_TAG_VALUE")]
		public const int SdkTagValue = 1;

		[Register ("SDK_VERSION")]
		public const string SdkVersion = "3.7.5.4";

		[Register ("SDK_WITH_AUTOTRACE")]
		public const bool SdkWithAutotrace = false;

		[Register ("SDK_WITH_BPLUS")]
		public const int SdkWithBplus = 2;

		/// <summary>
		/// class_ref stores the looked-up Java class here, so only the first lookup searches for
		/// the class.
		/// </summary>
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor;

		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/baidu/mobstat/Build", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (Build); }
		}

		protected Build (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public Build () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java peer is already attached, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (Build)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}
	}
}
