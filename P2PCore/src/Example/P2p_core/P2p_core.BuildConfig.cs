/*
 * Carries the Java build settings of the core module (identifier, build type, debug flag, flavor,
 * version code and name) as managed constants, and binds the Java class's no-argument constructor
 * through JNI.
 */
using System;
using Android.Runtime;

namespace Com.Example.P2p_core {
	[Register ("com/example/p2p_core/BuildConfig", DoNotGenerateAcw = true)]
	public sealed class BuildConfig : Java.Lang.Object {

		[Register ("APPLICATION_ID")]
		public const string ApplicationId = "com.example.p2p_core";

		[Register ("BUILD_TYPE")]
		public const string BuildType = "release";

		[Register ("DEBUG")]
		public const bool Debug = false;

		[Register ("FLAVOR")]
		public const string Flavor = "";

		/// <summary>
		/// VersionCode is the integer form and VersionName the display string; both are const, so
		/// callers keep the values they were compiled with until rebuilt.
		/// </summary>
		[Register ("VERSION_CODE")]
		public const int VersionCode = 1;

		[Register ("VERSION_NAME")]
		public const string VersionName = "1.0";

		internal static IntPtr java_class_handle;
		static IntPtr id_ctor;

		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/example/p2p_core/BuildConfig", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (BuildConfig); }
		}

		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs its own Java counterpart, so the instance is created from
			// the runtime type's JNI name instead of this class's cached constructor ID.
			if (GetType () != typeof (BuildConfig)) {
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
