/*
 * Connects managed code to the Java ISetting interface in both directions. Calls from managed code
 * convert their arguments to JNI values and invoke the Java method through a method ID cached on
 * first use. Calls from Java use a cached delegate returned by a Get…Handler method; the matching
 * n_ method turns the JNI handles back into managed values and calls the interface. Array
 * arguments are copied back after each call, so changes made by the callee reach the caller.
 */
using System;
using Android.Runtime;

namespace Com.P2p.Core.P2PInterface
{
	internal partial class ISettingInvoker : global::Java.Lang.Object, global::Com.P2p.Core.P2PInterface.ISetting {

		/// <summary>
		/// Resolved once, by FindClass, when the type is initialized.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/p2p/core/P2PInterface/ISetting");

		public unsafe void VRetSysMessage (string? p0)
		{
			if (id_vRetSysMessage_Ljava_lang_String_ == IntPtr.Zero)
				id_vRetSysMessage_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "vRetSysMessage", "(Ljava/lang/String;)V");
			// The Java string is a local reference that is deleted once the call returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			           JNIEnv.CallVoidMethod  (Handle, id_vRetSysMessage_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate GetVRetVideoQuality_Ljava_lang_String_arrayBHandler ()
		{
			// The delegate is created on first request and cached, so Java always binds the same
			// callback.
			if (cb_vRetVideoQuality_Ljava_lang_String_arrayB == null)
				cb_vRetVideoQuality_Ljava_lang_String_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_VRetVideoQuality_Ljava_lang_String_arrayB);
			return cb_vRetVideoQuality_Ljava_lang_String_arrayB;
		}

		static void n_VRetVideoQuality_Ljava_lang_String_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// The handles are read with DoNotTransfer because the references belong to the Java
			// caller.
			global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			byte[]? p1 = (byte[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.VRetVideoQuality (p0, p1);
			// A null array is skipped; otherwise the managed array, which the implementation may
			// have changed, is copied back into the Java array.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}

		public unsafe void VRetVideoQuality (string? p0, byte[]? p1)
		{
			if (id_vRetVideoQuality_Ljava_lang_String_arrayB == IntPtr.Zero)
				id_vRetVideoQuality_Ljava_lang_String_arrayB = JNIEnv.GetMethodID (class_ref, "vRetVideoQuality", "(Ljava/lang/String;[B)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// NewArray makes a Java copy of p1; after the call the Java contents are copied back
			// into p1 and the local reference is freed, but only when p1 is not null.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			           JNIEnv.CallVoidMethod  (Handle, id_vRetVideoQuality_Ljava_lang_String_arrayB, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate GetVRetWifiResult_IIIarrayIarrayIarrayLjava_lang_String_Handler ()
		{
			if (cb_vRetWifiResult_IIIarrayIarrayIarrayLjava_lang_String_ == null)
				cb_vRetWifiResult_IIIarrayIarrayIarrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, IntPtr, IntPtr, IntPtr>) n_VRetWifiResult_IIIarrayIarrayIarrayLjava_lang_String_);
			return cb_vRetWifiResult_IIIarrayIarrayIarrayLjava_lang_String_;
		}

		static void n_VRetWifiResult_IIIarrayIarrayIarrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5)
		{
			global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Primitive ints pass through unchanged, while each array handle is converted to a
			// managed array.
			int[]? p3 = (int[]?) JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (int));
			int[]? p4 = (int[]?) JNIEnv.GetArray (native_p4, JniHandleOwnership.DoNotTransfer, typeof (int));
			string[]? p5 = (string[]?) JNIEnv.GetArray (native_p5, JniHandleOwnership.DoNotTransfer, typeof (string));
			__this.VRetWifiResult (p0, p1, p2, p3, p4, p5);
			// Each non-null array is copied back separately, so one null argument does not stop
			// the others from being copied.
			if (p3 != null)
				JNIEnv.CopyArray (p3, native_p3);
			if (p4 != null)
				JNIEnv.CopyArray (p4, native_p4);
			if (p5 != null)
				JNIEnv.CopyArray (p5, native_p5);
		}

		public unsafe void VRetWifiResult (int p0, int p1, int p2, int[]? p3, int[]? p4, string[]? p5)
		{
			if (id_vRetWifiResult_IIIarrayIarrayIarrayLjava_lang_String_ == IntPtr.Zero)
				id_vRetWifiResult_IIIarrayIarrayIarrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "vRetWifiResult", "(III[I[I[Ljava/lang/String;)V");
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			IntPtr native_p4 = JNIEnv.NewArray (p4);
			IntPtr native_p5 = JNIEnv.NewArray (p5);
			// The six values must be placed in the order of the Java signature, because JNI
			// matches arguments by position.
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (native_p4);
			__args [5] = new JValue (native_p5);
			           JNIEnv.CallVoidMethod  (Handle, id_vRetWifiResult_IIIarrayIarrayIarrayLjava_lang_String_, __args);
			// After the Java method returns, each non-null array gets the Java contents copied
			// back and its local reference released.
			if (p3 != null) {
				JNIEnv.CopyArray (native_p3, p3);
				JNIEnv.DeleteLocalRef (native_p3);
			}
			if (p4 != null) {
				JNIEnv.CopyArray (native_p4, p4);
				JNIEnv.DeleteLocalRef (native_p4);
			}
			if (p5 != null) {
				JNIEnv.CopyArray (native_p5, p5);
				JNIEnv.DeleteLocalRef (native_p5);
			}
		}

	}
}
