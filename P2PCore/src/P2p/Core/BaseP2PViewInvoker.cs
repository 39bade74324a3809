/*
 * Wraps an instance of the Java class com/p2p/core/BaseP2PView so that its abstract members can be
 * called from C#. Each override works the same way: on first use it looks up the Java method ID by
 * name and JNI signature and caches it in a static field. It then invokes that method on this
 * object's Handle through JNIEnv, passing any arguments as a JValue array.
 */
using System;
using Android.Runtime;

namespace Com.P2p.Core
{
	[global::Android.Runtime.Register("com/p2p/core/BaseP2PView", DoNotGenerateAcw=true)]
	internal class BaseP2PViewInvoker : global::Com.P2p.Core.BaseP2PView {
		protected override global::System.Type ThresholdType {
			get { return typeof (BaseP2PViewInvoker); }
		}


		/// <summary>
		/// Shared by all instances; IntPtr.Zero means the lookup has not happened yet, and any
		/// later value is reused.
		/// </summary>
		static IntPtr id_getCurrentHeight;
		protected override unsafe int CurrentHeight {
			[global::Android.Runtime.Register ("getCurrentHeight", "()I", "GetGetCurrentHeightHandler")]
			get {
				if (id_getCurrentHeight == IntPtr.Zero)
					id_getCurrentHeight = JNIEnv.GetMethodID (class_ref, "getCurrentHeight", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getCurrentHeight);
			}
		}

		static IntPtr id_getCurrentWidth;
		protected override unsafe int CurrentWidth {
			[global::Android.Runtime.Register ("getCurrentWidth", "()I", "GetGetCurrentWidthHandler")]
			get {
				if (id_getCurrentWidth == IntPtr.Zero)
					id_getCurrentWidth = JNIEnv.GetMethodID (class_ref, "getCurrentWidth", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getCurrentWidth);
			}
		}

		/// <summary>
		/// Signature "(II)Z" means two int parameters and a boolean result.
		/// </summary>
		static IntPtr id_MovePicture_II;
		[global::Android.Runtime.Register ("MovePicture", "(II)Z", "GetMovePicture_IIHandler")]
		protected override unsafe bool MovePicture (int p0, int p1)
		{
			if (id_MovePicture_II == IntPtr.Zero)
				id_MovePicture_II = JNIEnv.GetMethodID (class_ref, "MovePicture", "(II)Z");
			// Arguments sit in a stack buffer that lives only for this call, in the same order as
			// the Java parameters.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The Java boolean result is returned to the caller as it is.
			return JNIEnv.CallBooleanMethod (Handle, id_MovePicture_II, __args);
		}

		static IntPtr id_StopMoving;
		[global::Android.Runtime.Register ("StopMoving", "()V", "GetStopMovingHandler")]
		protected override unsafe void StopMoving ()
		{
			if (id_StopMoving == IntPtr.Zero)
				id_StopMoving = JNIEnv.GetMethodID (class_ref, "StopMoving", "()V");
			JNIEnv.CallVoidMethod (Handle, id_StopMoving);
		}

		static IntPtr id_changeNormalSize;
		[global::Android.Runtime.Register ("changeNormalSize", "()V", "GetChangeNormalSizeHandler")]
		protected override unsafe void ChangeNormalSize ()
		{
			if (id_changeNormalSize == IntPtr.Zero)
				id_changeNormalSize = JNIEnv.GetMethodID (class_ref, "changeNormalSize", "()V");
			JNIEnv.CallVoidMethod (Handle, id_changeNormalSize);
		}

		static IntPtr id_setVideoScale_IIF;
		[global::Android.Runtime.Register ("setVideoScale", "(IIF)V", "GetSetVideoScale_IIFHandler")]
		protected override unsafe void SetVideoScale (int p0, int p1, float p2)
		{
			if (id_setVideoScale_IIF == IntPtr.Zero)
				id_setVideoScale_IIF = JNIEnv.GetMethodID (class_ref, "setVideoScale", "(IIF)V");
			// Slot order must match "(IIF)V", with two ints and then a float, or Java reads the
			// wrong types.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_setVideoScale_IIF, __args);
		}

		/// <summary>
		/// Takes an existing Java reference; transfer tells the base how ownership of handle is
		/// taken.
		/// </summary>
		public BaseP2PViewInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

	}
}
