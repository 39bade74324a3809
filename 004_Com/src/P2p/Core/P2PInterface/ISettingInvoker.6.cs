using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.P2p.Core.P2PInterface {

	[global::Android.Runtime.Register ("com/p2p/core/P2PInterface/ISetting", DoNotGenerateAcw=true)]
	internal partial class ISettingInvoker : global::Java.Lang.Object, global::Com.P2p.Core.P2PInterface.ISetting {
		/// <summary>
		/// The delegate is cached in a static field so one instance serves every registration.
		/// Keeping it referenced also stops it from being collected while native code may still
		/// call it.
		/// </summary>
		static Delegate cb_vRetGetRecordFiles_arrayLjava_lang_String_BB;
#pragma warning disable 0169
		/// <summary>
		/// This is created lazily on first request. The delegate's parameter types must match the
		/// JNI descriptor exactly: two leading IntPtrs for the environment and this, then a
		/// String[] passed as IntPtr, and two bytes as sbyte.
		/// </summary>
		static Delegate GetVRetGetRecordFiles_arrayLjava_lang_String_BBHandler ()
		{
			if (cb_vRetGetRecordFiles_arrayLjava_lang_String_BB == null)
				cb_vRetGetRecordFiles_arrayLjava_lang_String_BB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, sbyte, sbyte>) n_VRetGetRecordFiles_arrayLjava_lang_String_BB);
			return cb_vRetGetRecordFiles_arrayLjava_lang_String_BB;
		}

		static void n_VRetGetRecordFiles_arrayLjava_lang_String_BB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, sbyte p1, sbyte p2)
		{
			// With DoNotTransfer, the runtime only looks up or wraps the peer. The handle stays
			// owned by the JNI caller and is not released here.
			Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed array is a copy of the Java array, not a view of it. Any change the
			// handler makes reaches the caller only through the copy-back after the call.
			string[] p0 = (string[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
			__this.VRetGetRecordFiles (p0, p1, p2);
			// This writes the handler's edits back into the Java array so Java sees them. A null
			// array has nothing to copy, so the step is skipped.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The method ID is cached per instance and resolved on first use. The name and descriptor
		/// must match the Java interface exactly, or GetMethodID fails.
		/// </summary>
		IntPtr id_vRetGetRecordFiles_arrayLjava_lang_String_BB;
		public unsafe void VRetGetRecordFiles (string[] p0, sbyte p1, sbyte p2)
		{
			if (id_vRetGetRecordFiles_arrayLjava_lang_String_BB == IntPtr.Zero)
				id_vRetGetRecordFiles_arrayLjava_lang_String_BB = JNIEnv.GetMethodID (class_ref, "vRetGetRecordFiles", "([Ljava/lang/String;BB)V");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			// The argument block is sized to the descriptor's parameter count, three here. It
			// lives on the stack only for the duration of the call.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (Handle, id_vRetGetRecordFiles_arrayLjava_lang_String_BB, __args);
			// The callee may have changed the Java array, so its contents are copied back into the
			// caller's managed array before the local reference is released.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_vRetGetRecordPlanTimeResult_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetVRetGetRecordPlanTimeResult_Ljava_lang_String_Handler ()
		{
			if (cb_vRetGetRecordPlanTimeResult_Ljava_lang_String_ == null)
				cb_vRetGetRecordPlanTimeResult_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_VRetGetRecordPlanTimeResult_Ljava_lang_String_);
			return cb_vRetGetRecordPlanTimeResult_Ljava_lang_String_;
		}

		static void n_VRetGetRecordPlanTimeResult_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string into a managed string. A null handle yields null
			// rather than an empty string.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.VRetGetRecordPlanTimeResult (p0);
		}
#pragma warning restore 0169

		IntPtr id_vRetGetRecordPlanTimeResult_Ljava_lang_String_;
		public unsafe void VRetGetRecordPlanTimeResult (string p0)
		{
			if (id_vRetGetRecordPlanTimeResult_Ljava_lang_String_ == IntPtr.Zero)
				id_vRetGetRecordPlanTimeResult_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "vRetGetRecordPlanTimeResult", "(Ljava/lang/String;)V");
			// This is a local reference to a new Java string. It is deleted right after the call
			// so the local reference table does not fill up when callbacks run in a loop.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_vRetGetRecordPlanTimeResult_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_vRetGetRecordTimeResult_I;
#pragma warning disable 0169
		static Delegate GetVRetGetRecordTimeResult_IHandler ()
		{
			if (cb_vRetGetRecordTimeResult_I == null)
				cb_vRetGetRecordTimeResult_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_VRetGetRecordTimeResult_I);
			return cb_vRetGetRecordTimeResult_I;
		}

		/// <summary>
		/// Callbacks that carry only primitives need no conversion or cleanup, so lookup and
		/// dispatch happen in a single expression.
		/// </summary>
		static void n_VRetGetRecordTimeResult_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Java.Lang.Object.GetObject<Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VRetGetRecordTimeResult (p0);
		}
#pragma warning restore 0169

		IntPtr id_vRetGetRecordTimeResult_I;
		public unsafe void VRetGetRecordTimeResult (int p0)
		{
			if (id_vRetGetRecordTimeResult_I == IntPtr.Zero)
				id_vRetGetRecordTimeResult_I = JNIEnv.GetMethodID (class_ref, "vRetGetRecordTimeResult", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_vRetGetRecordTimeResult_I, __args);
		}

		static Delegate cb_vRetGetRecordTypeResult_I;
#pragma warning disable 0169
		static Delegate GetVRetGetRecordTypeResult_IHandler ()
		{
			if (cb_vRetGetRecordTypeResult_I == null)
				cb_vRetGetRecordTypeResult_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_VRetGetRecordTypeResult_I);
			return cb_vRetGetRecordTypeResult_I;
		}

		static void n_VRetGetRecordTypeResult_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Java.Lang.Object.GetObject<Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VRetGetRecordTypeResult (p0);
		}
#pragma warning restore 0169

		IntPtr id_vRetGetRecordTypeResult_I;
		public unsafe void VRetGetRecordTypeResult (int p0)
		{
			if (id_vRetGetRecordTypeResult_I == IntPtr.Zero)
				id_vRetGetRecordTypeResult_I = JNIEnv.GetMethodID (class_ref, "vRetGetRecordTypeResult", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_vRetGetRecordTypeResult_I, __args);
		}

		static Delegate cb_vRetGetRemoteDefenceResult_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetVRetGetRemoteDefenceResult_Ljava_lang_String_IHandler ()
		{
			if (cb_vRetGetRemoteDefenceResult_Ljava_lang_String_I == null)
				cb_vRetGetRemoteDefenceResult_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_VRetGetRemoteDefenceResult_Ljava_lang_String_I);
			return cb_vRetGetRemoteDefenceResult_Ljava_lang_String_I;
		}

		static void n_VRetGetRemoteDefenceResult_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.VRetGetRemoteDefenceResult (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_vRetGetRemoteDefenceResult_Ljava_lang_String_I;
		public unsafe void VRetGetRemoteDefenceResult (string p0, int p1)
		{
			if (id_vRetGetRemoteDefenceResult_Ljava_lang_String_I == IntPtr.Zero)
				id_vRetGetRemoteDefenceResult_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "vRetGetRemoteDefenceResult", "(Ljava/lang/String;I)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_vRetGetRemoteDefenceResult_Ljava_lang_String_I, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_vRetGetRemoteRecordResult_I;
#pragma warning disable 0169
		static Delegate GetVRetGetRemoteRecordResult_IHandler ()
		{
			if (cb_vRetGetRemoteRecordResult_I == null)
				cb_vRetGetRemoteRecordResult_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_VRetGetRemoteRecordResult_I);
			return cb_vRetGetRemoteRecordResult_I;
		}

		static void n_VRetGetRemoteRecordResult_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Java.Lang.Object.GetObject<Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VRetGetRemoteRecordResult (p0);
		}
#pragma warning restore 0169

		IntPtr id_vRetGetRemoteRecordResult_I;
		public unsafe void VRetGetRemoteRecordResult (int p0)
		{
			if (id_vRetGetRemoteRecordResult_I == IntPtr.Zero)
				id_vRetGetRemoteRecordResult_I = JNIEnv.GetMethodID (class_ref, "vRetGetRemoteRecordResult", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_vRetGetRemoteRecordResult_I, __args);
		}

		static Delegate cb_vRetGetSdCard_IIII;
#pragma warning disable 0169
		static Delegate GetVRetGetSdCard_IIIIHandler ()
		{
			if (cb_vRetGetSdCard_IIII == null)
				cb_vRetGetSdCard_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int>) n_VRetGetSdCard_IIII);
			return cb_vRetGetSdCard_IIII;
		}

		static void n_VRetGetSdCard_IIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3)
		{
			global::Java.Lang.Object.GetObject<Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VRetGetSdCard (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		IntPtr id_vRetGetSdCard_IIII;
		/// <summary>
		/// All four ints pass through unchanged. Their order in __args must follow the descriptor's
		/// order, p0 through p3.
		/// </summary>
		public unsafe void VRetGetSdCard (int p0, int p1, int p2, int p3)
		{
			if (id_vRetGetSdCard_IIII == IntPtr.Zero)
				id_vRetGetSdCard_IIII = JNIEnv.GetMethodID (class_ref, "vRetGetSdCard", "(IIII)V");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod  (Handle, id_vRetGetSdCard_IIII, __args);
		}

		static Delegate cb_vRetGetSensorSwitchs_ILjava_util_ArrayList_;
#pragma warning disable 0169
		static Delegate GetVRetGetSensorSwitchs_ILjava_util_ArrayList_Handler ()
		{
			if (cb_vRetGetSensorSwitchs_ILjava_util_ArrayList_ == null)
				cb_vRetGetSensorSwitchs_ILjava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_VRetGetSensorSwitchs_ILjava_util_ArrayList_);
			return cb_vRetGetSensorSwitchs_ILjava_util_ArrayList_;
		}

		static void n_VRetGetSensorSwitchs_ILjava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java ArrayList is wrapped rather than converted element by element. With
			// DoNotTransfer, the wrapper does not take ownership of the handle Java passed in.
			global::System.Collections.Generic.IList<int[]> p1 = global::Android.Runtime.JavaList<int[]>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.VRetGetSensorSwitchs (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_vRetGetSensorSwitchs_ILjava_util_ArrayList_;
		public unsafe void VRetGetSensorSwitchs (int p0, global::System.Collections.Generic.IList<int[]> p1)
		{
			if (id_vRetGetSensorSwitchs_ILjava_util_ArrayList_ == IntPtr.Zero)
				id_vRetGetSensorSwitchs_ILjava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "vRetGetSensorSwitchs", "(ILjava/util/ArrayList;)V");
			// This creates a local JNI reference for the list. It must be released after the call,
			// because local references pile up until the thread returns to Java.
			IntPtr native_p1 = global::Android.Runtime.JavaList<int[]>.ToLocalJniHandle (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_vRetGetSensorSwitchs_ILjava_util_ArrayList_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_vRetGetTimeZone_I;
#pragma warning disable 0169
		static Delegate GetVRetGetTimeZone_IHandler ()
		{
			if (cb_vRetGetTimeZone_I == null)
				cb_vRetGetTimeZone_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_VRetGetTimeZone_I);
			return cb_vRetGetTimeZone_I;
		}

		static void n_VRetGetTimeZone_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Java.Lang.Object.GetObject<Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VRetGetTimeZone (p0);
		}
#pragma warning restore 0169

		IntPtr id_vRetGetTimeZone_I;
		public unsafe void VRetGetTimeZone (int p0)
		{
			if (id_vRetGetTimeZone_I == IntPtr.Zero)
				id_vRetGetTimeZone_I = JNIEnv.GetMethodID (class_ref, "vRetGetTimeZone", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_vRetGetTimeZone_I, __args);
		}

		static Delegate cb_vRetGetVideoFormatResult_I;
#pragma warning disable 0169
		static Delegate GetVRetGetVideoFormatResult_IHandler ()
		{
			if (cb_vRetGetVideoFormatResult_I == null)
				cb_vRetGetVideoFormatResult_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_VRetGetVideoFormatResult_I);
			return cb_vRetGetVideoFormatResult_I;
		}

		static void n_VRetGetVideoFormatResult_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Java.Lang.Object.GetObject<Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VRetGetVideoFormatResult (p0);
		}
#pragma warning restore 0169

		IntPtr id_vRetGetVideoFormatResult_I;
		public unsafe void VRetGetVideoFormatResult (int p0)
		{
			if (id_vRetGetVideoFormatResult_I == IntPtr.Zero)
				id_vRetGetVideoFormatResult_I = JNIEnv.GetMethodID (class_ref, "vRetGetVideoFormatResult", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_vRetGetVideoFormatResult_I, __args);
		}

		static Delegate cb_vRetGetVideoVolumeResult_I;
#pragma warning disable 0169
		static Delegate GetVRetGetVideoVolumeResult_IHandler ()
		{
			if (cb_vRetGetVideoVolumeResult_I == null)
				cb_vRetGetVideoVolumeResult_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_VRetGetVideoVolumeResult_I);
			return cb_vRetGetVideoVolumeResult_I;
		}

		static void n_VRetGetVideoVolumeResult_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Java.Lang.Object.GetObject<Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VRetGetVideoVolumeResult (p0);
		}
#pragma warning restore 0169

		IntPtr id_vRetGetVideoVolumeResult_I;
		public unsafe void VRetGetVideoVolumeResult (int p0)
		{
			if (id_vRetGetVideoVolumeResult_I == IntPtr.Zero)
				id_vRetGetVideoVolumeResult_I = JNIEnv.GetMethodID (class_ref, "vRetGetVideoVolumeResult", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_vRetGetVideoVolumeResult_I, __args);
		}

		static Delegate cb_vRetGetWiredAlarmInput_I;
#pragma warning disable 0169
		static Delegate GetVRetGetWiredAlarmInput_IHandler ()
		{
			if (cb_vRetGetWiredAlarmInput_I == null)
				cb_vRetGetWiredAlarmInput_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_VRetGetWiredAlarmInput_I);
			return cb_vRetGetWiredAlarmInput_I;
		}

		static void n_VRetGetWiredAlarmInput_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Java.Lang.Object.GetObject<Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VRetGetWiredAlarmInput (p0);
		}
#pragma warning restore 0169

		IntPtr id_vRetGetWiredAlarmInput_I;
		public unsafe void VRetGetWiredAlarmInput (int p0)
		{
			if (id_vRetGetWiredAlarmInput_I == IntPtr.Zero)
				id_vRetGetWiredAlarmInput_I = JNIEnv.GetMethodID (class_ref, "vRetGetWiredAlarmInput", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_vRetGetWiredAlarmInput_I, __args);
		}

		static Delegate cb_vRetGetWiredAlarmOut_I;
#pragma warning disable 0169
		static Delegate GetVRetGetWiredAlarmOut_IHandler ()
		{
			if (cb_vRetGetWiredAlarmOut_I == null)
				cb_vRetGetWiredAlarmOut_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_VRetGetWiredAlarmOut_I);
			return cb_vRetGetWiredAlarmOut_I;
		}

		static void n_VRetGetWiredAlarmOut_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Java.Lang.Object.GetObject<Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VRetGetWiredAlarmOut (p0);
		}
#pragma warning restore 0169

		IntPtr id_vRetGetWiredAlarmOut_I;
		public unsafe void VRetGetWiredAlarmOut (int p0)
		{
			if (id_vRetGetWiredAlarmOut_I == IntPtr.Zero)
				id_vRetGetWiredAlarmOut_I = JNIEnv.GetMethodID (class_ref, "vRetGetWiredAlarmOut", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_vRetGetWiredAlarmOut_I, __args);
		}

		static Delegate cb_vRetGroupMessage_Ljava_lang_String_IIarrayBII;
#pragma warning disable 0169
		static Delegate GetVRetGroupMessage_Ljava_lang_String_IIarrayBIIHandler ()
		{
			if (cb_vRetGroupMessage_Ljava_lang_String_IIarrayBII == null)
				cb_vRetGroupMessage_Ljava_lang_String_IIarrayBII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr, int, int>) n_VRetGroupMessage_Ljava_lang_String_IIarrayBII);
			return cb_vRetGroupMessage_Ljava_lang_String_IIarrayBII;
		}

		static void n_VRetGroupMessage_Ljava_lang_String_IIarrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3, int p4, int p5)
		{
			Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The byte payload is copied into a managed array. Edits made by the handler are
			// pushed back to the Java array once the handler returns.
			byte[] p3 = (byte[]) JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.VRetGroupMessage (p0, p1, p2, p3, p4, p5);
			// This keeps byte-for-byte changes made in VRetGroupMessage visible to the Java
			// caller. A null payload is skipped.
			if (p3 != null)
				JNIEnv.CopyArray (p3, native_p3);
		}
#pragma warning restore 0169

		IntPtr id_vRetGroupMessage_Ljava_lang_String_IIarrayBII;
		public unsafe void VRetGroupMessage (string p0, int p1, int p2, byte[] p3, int p4, int p5)
		{
			if (id_vRetGroupMessage_Ljava_lang_String_IIarrayBII == IntPtr.Zero)
				id_vRetGroupMessage_Ljava_lang_String_IIarrayBII = JNIEnv.GetMethodID (class_ref, "vRetGroupMessage", "(Ljava/lang/String;II[BII)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// This allocates a Java byte array holding a copy of p3. It is released only in the
			// non-null branch below.
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			JNIEnv.CallVoidMethod  (Handle, id_vRetGroupMessage_Ljava_lang_String_IIarrayBII, __args);
			// The string reference is freed unconditionally, while the array reference is handled
			// in the branch below. Keep these two releases separate if either allocation changes.
			JNIEnv.DeleteLocalRef (native_p0);
			// Copy-back must come before DeleteLocalRef. Once the reference is gone, the Java
			// array can no longer be read.
			if (p3 != null) {
				JNIEnv.CopyArray (native_p3, p3);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		static Delegate cb_vRetGroupMessageAck_Ljava_lang_String_II;
#pragma warning disable 0169
		static Delegate GetVRetGroupMessageAck_Ljava_lang_String_IIHandler ()
		{
			if (cb_vRetGroupMessageAck_Ljava_lang_String_II == null)
				cb_vRetGroupMessageAck_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_VRetGroupMessageAck_Ljava_lang_String_II);
			return cb_vRetGroupMessageAck_Ljava_lang_String_II;
		}

		static void n_VRetGroupMessageAck_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.VRetGroupMessageAck (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_vRetGroupMessageAck_Ljava_lang_String_II;
		public unsafe void VRetGroupMessageAck (string p0, int p1, int p2)
		{
			if (id_vRetGroupMessageAck_Ljava_lang_String_II == IntPtr.Zero)
				id_vRetGroupMessageAck_Ljava_lang_String_II = JNIEnv.GetMethodID (class_ref, "vRetGroupMessageAck", "(Ljava/lang/String;II)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (Handle, id_vRetGroupMessageAck_Ljava_lang_String_II, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_vRetGroupMessageOver;
#pragma warning disable 0169
		static Delegate GetVRetGroupMessageOverHandler ()
		{
			if (cb_vRetGroupMessageOver == null)
				cb_vRetGroupMessageOver = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_VRetGroupMessageOver);
			return cb_vRetGroupMessageOver;
		}

		static void n_VRetGroupMessageOver (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VRetGroupMessageOver ();
		}
#pragma warning restore 0169

		IntPtr id_vRetGroupMessageOver;
		public unsafe void VRetGroupMessageOver ()
		{
			if (id_vRetGroupMessageOver == IntPtr.Zero)
				id_vRetGroupMessageOver = JNIEnv.GetMethodID (class_ref, "vRetGroupMessageOver", "()V");
			// With no arguments, the overload without an argument block is used, so nothing needs
			// to be allocated or released.
			JNIEnv.CallVoidMethod  (Handle, id_vRetGroupMessageOver);
		}

		static Delegate cb_vRetIpConfig_arrayB;
#pragma warning disable 0169
		static Delegate GetVRetIpConfig_arrayBHandler ()
		{
			if (cb_vRetIpConfig_arrayB == null)
				cb_vRetIpConfig_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_VRetIpConfig_arrayB);
			return cb_vRetIpConfig_arrayB;
		}

		static void n_VRetIpConfig_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The IP configuration bytes arrive as a copy. Only the copy-back after the handler
			// propagates changes to Java.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.VRetIpConfig (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		IntPtr id_vRetIpConfig_arrayB;
		public unsafe void VRetIpConfig (byte[] p0)
		{
			if (id_vRetIpConfig_arrayB == IntPtr.Zero)
				id_vRetIpConfig_arrayB = JNIEnv.GetMethodID (class_ref, "vRetIpConfig", "([B)V");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_vRetIpConfig_arrayB, __args);
			// This reads back whatever the Java implementation wrote into the array, then frees
			// the local reference.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_vRetLockInfo_Ljava_lang_String_arrayB;
#pragma warning disable 0169
		static Delegate GetVRetLockInfo_Ljava_lang_String_arrayBHandler ()
		{
			if (cb_vRetLockInfo_Ljava_lang_String_arrayB == null)
				cb_vRetLockInfo_Ljava_lang_String_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_VRetLockInfo_Ljava_lang_String_arrayB);
			return cb_vRetLockInfo_Ljava_lang_String_arrayB;
		}

		static void n_VRetLockInfo_Ljava_lang_String_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The lock bytes are copied into managed memory. The string p0 is a separate immutable
			// copy, and nothing is written back for it.
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.VRetLockInfo (p0, p1);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		IntPtr id_vRetLockInfo_Ljava_lang_String_arrayB;
		public unsafe void VRetLockInfo (string p0, byte[] p1)
		{
			if (id_vRetLockInfo_Ljava_lang_String_arrayB == IntPtr.Zero)
				id_vRetLockInfo_Ljava_lang_String_arrayB = JNIEnv.GetMethodID (class_ref, "vRetLockInfo", "(Ljava/lang/String;[B)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// This is the second local reference in the same call. Both must be freed on every
			// path that creates them.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_vRetLockInfo_Ljava_lang_String_arrayB, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			// The string reference was released unconditionally above. The array reference exists
			// to copy back from only when p1 was given.
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_vRetLoginAnother_I;
#pragma warning disable 0169
		static Delegate GetVRetLoginAnother_IHandler ()
		{
			if (cb_vRetLoginAnother_I == null)
				cb_vRetLoginAnother_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_VRetLoginAnother_I);
			return cb_vRetLoginAnother_I;
		}

		static void n_VRetLoginAnother_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Only an int crosses the boundary here, so there is nothing to copy back and no
			// reference to release.
			global::Java.Lang.Object.GetObject<Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VRetLoginAnother (p0);
		}
#pragma warning restore 0169

		IntPtr id_vRetLoginAnother_I;
		public unsafe void VRetLoginAnother (int p0)
		{
			if (id_vRetLoginAnother_I == IntPtr.Zero)
				id_vRetLoginAnother_I = JNIEnv.GetMethodID (class_ref, "vRetLoginAnother", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_vRetLoginAnother_I, __args);
		}

		static Delegate cb_vRetMessage_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetVRetMessage_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// Two String parameters map to two IntPtr handles after the environment and this
			// pointers, giving four IntPtrs in total.
			if (cb_vRetMessage_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_vRetMessage_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_VRetMessage_Ljava_lang_String_Ljava_lang_String_);
			return cb_vRetMessage_Ljava_lang_String_Ljava_lang_String_;
		}
	}
}
