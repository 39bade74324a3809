/*
 * Groups string error codes into three categories, web, P2P and app, each a nested wrapper of a
 * Java inner class whose constructor needs an enclosing SDKError instance. The outer SDKError has
 * only a no-argument constructor; a caller creates it first, then passes it to APP, P2P or Web
 * when an instance of those is wanted, though the constants themselves can be read without any
 * instance. Each wrapper caches its Java class reference and constructor method ID in static
 * fields on first use, so later constructions reuse them.
 */
using System;
using Android.Runtime;

namespace Com.P2p.Core.Global {
	[Register ("com/p2p/core/global/SDKError", DoNotGenerateAcw = true)]
	public class SDKError : Java.Lang.Object {

		/// <summary>
		/// Holds the Java class reference once class_ref has looked it up; each nested class keeps
		/// its own separate cache.
		/// </summary>
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor;

		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/p2p/core/global/SDKError", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (SDKError); }
		}

		protected SDKError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public SDKError () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, the Java object exists, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, creation goes through the subclass's own JNI type so its
			// Java counterpart is the one instantiated.
			if (GetType () != typeof (SDKError)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// APP codes all begin with 30403, as P2P codes begin with 30402 and Web codes with 30401;
		/// the last digit numbers the entry within its group.
		/// </summary>
		[Register ("com/p2p/core/global/SDKError$APP", DoNotGenerateAcw = true)]
		public class APP : Java.Lang.Object {

			[Register ("MAINSERVER")]
			public const string Mainserver = "30403001";

			[Register ("RECORDINITERROR")]
			public const string Recordiniterror = "30403002";

			[Register ("USERINFORERROR")]
			public const string Userinforerror = "30403004";

			[Register ("WECHATINFORERROR")]
			public const string Wechatinforerror = "30403003";

			internal static IntPtr java_class_handle;
			static IntPtr id_ctor_Lcom_p2p_core_global_SDKError_;

			internal static IntPtr class_ref {
				get { return JNIEnv.FindClass ("com/p2p/core/global/SDKError$APP", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (SDKError.APP); }
			}

			protected APP (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// A Java inner class's constructor takes its enclosing instance as the first argument,
			/// hence the SDKError parameter in the JNI signature.
			/// </summary>
			[Register (".ctor", "(Lcom/p2p/core/global/SDKError;)V", "")]
			public APP (SDKError __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// The enclosing object is packed as the single JNI argument before either creation
				// path runs.
				JValue[] args = new JValue[] { new JValue (__self) };
				if (GetType () != typeof (SDKError.APP)) {
					// The signature is built from the declaring type of the runtime type; for a
					// subclass nested in a type X it reads (L, then the JNI name of X, then ;)V.
					string signature = "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V";
					SetHandle (JNIEnv.StartCreateInstance (GetType (), signature, args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, signature, args);
					return;
				}

				// The constructor ID is fetched on first use and then reused by all later APP
				// constructions.
				if (id_ctor_Lcom_p2p_core_global_SDKError_ == IntPtr.Zero)
					id_ctor_Lcom_p2p_core_global_SDKError_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/p2p/core/global/SDKError;)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_p2p_core_global_SDKError_, args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_p2p_core_global_SDKError_, args);
			}
		}

		[Register ("com/p2p/core/global/SDKError$P2P", DoNotGenerateAcw = true)]
		public class P2P : Java.Lang.Object {

			/// <summary>
			/// P2piniterror and Rtspnoframe are strings, so callers must compare them as text, not
			/// as numbers.
			/// </summary>
			[Register ("P2PINITERROR")]
			public const string P2piniterror = "30402002";

			[Register ("RTSPNOFRAME")]
			public const string Rtspnoframe = "30402001";

			internal static IntPtr java_class_handle;
			static IntPtr id_ctor_Lcom_p2p_core_global_SDKError_;

			internal static IntPtr class_ref {
				get { return JNIEnv.FindClass ("com/p2p/core/global/SDKError$P2P", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (SDKError.P2P); }
			}

			protected P2P (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Same inner-class construction as APP: the enclosing SDKError must be supplied even
			/// though P2P's constants need no instance.
			/// </summary>
			[Register (".ctor", "(Lcom/p2p/core/global/SDKError;)V", "")]
			public P2P (SDKError __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				JValue[] args = new JValue[] { new JValue (__self) };
				if (GetType () != typeof (SDKError.P2P)) {
					string signature = "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V";
					SetHandle (JNIEnv.StartCreateInstance (GetType (), signature, args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, signature, args);
					return;
				}

				if (id_ctor_Lcom_p2p_core_global_SDKError_ == IntPtr.Zero)
					id_ctor_Lcom_p2p_core_global_SDKError_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/p2p/core/global/SDKError;)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_p2p_core_global_SDKError_, args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_p2p_core_global_SDKError_, args);
			}
		}

		[Register ("com/p2p/core/global/SDKError$Web", DoNotGenerateAcw = true)]
		public class Web : Java.Lang.Object {

			[Register ("JSONERROR")]
			public const string Jsonerror = "30401001";

			[Register ("NONETWORK")]
			public const string Nonetwork = "30401003";

			[Register ("SERVERERROR")]
			public const string Servererror = "30401002";

			internal static IntPtr java_class_handle;
			static IntPtr id_ctor_Lcom_p2p_core_global_SDKError_;

			internal static IntPtr class_ref {
				get { return JNIEnv.FindClass ("com/p2p/core/global/SDKError$Web", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (SDKError.Web); }
			}

			protected Web (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register (".ctor", "(Lcom/p2p/core/global/SDKError;)V", "")]
			public Web (SDKError __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				JValue[] args = new JValue[] { new JValue (__self) };
				if (GetType () != typeof (SDKError.Web)) {
					string signature = "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V";
					SetHandle (JNIEnv.StartCreateInstance (GetType (), signature, args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, signature, args);
					return;
				}

				if (id_ctor_Lcom_p2p_core_global_SDKError_ == IntPtr.Zero)
					id_ctor_Lcom_p2p_core_global_SDKError_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/p2p/core/global/SDKError;)V");
				// StartCreateInstance allocates the Java object and hands over its local
				// reference, then FinishCreateInstance runs the cached constructor on it with the
				// same arguments.
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_p2p_core_global_SDKError_, args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_p2p_core_global_SDKError_, args);
			}
		}
	}
}
