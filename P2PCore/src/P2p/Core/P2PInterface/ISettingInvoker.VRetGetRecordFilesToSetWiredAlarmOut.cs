/*
 * Bridges calls in both directions between managed code and a Java object that implements the Java
 * ISetting interface, with one set of members per interface method. Each static n_ method is an
 * entry point that Java calls through JNI. It finds the managed ISetting behind the Java this
 * reference, converts strings, arrays and lists into managed values, calls the managed method, and
 * copies array parameters back to Java. Each matching Get…Handler method builds the delegate for
 * its entry point once and caches it in a static cb_ field. Each public method goes the other way:
 * it resolves the Java method ID into a static id_ field, packs the arguments into a stack buffer,
 * calls the method on Handle, and frees the local references it created, copying arrays back
 * first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.P2p.Core.P2PInterface {

	internal partial class ISettingInvoker : global::Java.Lang.Object, global::Com.P2p.Core.P2PInterface.ISetting {
#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate for the entry point below. Its type, Action&lt;IntPtr, IntPtr,
		/// IntPtr, sbyte, sbyte&gt;, matches that method's parameters: the JNI environment, the
		/// Java this reference, the String[] handle and two Java bytes. The first call creates the
		/// delegate, and every later call returns the same cached instance.
		/// </summary>
		static Delegate GetVRetGetRecordFiles_arrayLjava_lang_String_BBHandler ()
		{
			// A null field is the only sign that no delegate exists yet. Holding the delegate in a
			// static field keeps it reachable for the life of the class, so the garbage collector
			// cannot reclaim it while native code may still call it.
			if (cb_vRetGetRecordFiles_arrayLjava_lang_String_BB == null)
				cb_vRetGetRecordFiles_arrayLjava_lang_String_BB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, sbyte, sbyte>) n_VRetGetRecordFiles_arrayLjava_lang_String_BB);
			return cb_vRetGetRecordFiles_arrayLjava_lang_String_BB;
		}

		/// <summary>
		/// Runs when Java calls vRetGetRecordFiles on an object backed by a managed ISetting.
		/// jnienv and native__this come first, as in any JNI native method, and the rest mirror the
		/// Java signature. A Java byte arrives as sbyte because both are signed 8-bit values, so a
		/// Java byte of -1 is sbyte -1 here.
		/// </summary>
		static void n_VRetGetRecordFiles_arrayLjava_lang_String_BB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, sbyte p1, sbyte p2)
		{
			// DoNotTransfer leaves the Java reference owned by the JNI call frame, so the managed
			// wrapper neither takes it over nor releases it.
			Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray builds a managed string[] filled from the Java array. The two arrays are
			// separate, which is why the write-back below is needed.
			string[] p0 = (string[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
			// The managed implementation may replace elements of p0, and those changes exist only
			// in the managed array until the next step.
			__this.VRetGetRecordFiles (p0, p1, p2);
			// Copies the managed elements back into the Java array so the Java caller sees any
			// replacements. This is skipped when p0 is null, because there is nothing to copy.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java vRetGetRecordFiles method on the wrapped Java object for managed code
		/// that holds this ISetting. The array is copied to Java before the call and back
		/// afterwards, so edits made by Java reach the caller's p0.
		/// </summary>
		public unsafe void VRetGetRecordFiles (string[] p0, sbyte p1, sbyte p2)
		{
			// IntPtr.Zero means the method ID has not been looked up yet. The signature
			// ([Ljava/lang/String;BB)V reads as a String array followed by two bytes, with a void
			// return. It must match the Java declaration exactly, or the lookup fails. Once found,
			// the ID is reused on every later call.
			if (id_vRetGetRecordFiles_arrayLjava_lang_String_BB == IntPtr.Zero)
				id_vRetGetRecordFiles_arrayLjava_lang_String_BB = JNIEnv.GetMethodID (class_ref, "vRetGetRecordFiles", "([Ljava/lang/String;BB)V");
			// NewArray creates a new Java String[] that holds p0's elements and returns a local
			// reference to it.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			// stackalloc reserves three JValue slots on the stack, one per Java parameter in
			// declaration order. They are released when the method returns, and working through a
			// raw pointer is why the method is marked unsafe.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// Runs the Java method synchronously on Handle, the JNI reference to the wrapped
			// object, using the argument block built above.
			JNIEnv.CallVoidMethod  (Handle, id_vRetGetRecordFiles_arrayLjava_lang_String_BB, __args);
			// Java may have changed the array during the call. Its elements are therefore copied
			// into p0 before the local reference is released, and both steps are skipped when p0
			// is null.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				// The release must come after CopyArray, which reads through this reference.
				// Freeing local references matters because JNI allows only a limited number at
				// once, and repeated calls would otherwise pile them up.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the single-string callback. Its third parameter, an IntPtr, is
		/// the java.lang.String handle.
		/// </summary>
		static Delegate GetVRetGetRecordPlanTimeResult_Ljava_lang_String_Handler ()
		{
			if (cb_vRetGetRecordPlanTimeResult_Ljava_lang_String_ == null)
				cb_vRetGetRecordPlanTimeResult_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_VRetGetRecordPlanTimeResult_Ljava_lang_String_);
			return cb_vRetGetRecordPlanTimeResult_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for vRetGetRecordPlanTimeResult. It converts the one string and
		/// forwards it.
		/// </summary>
		static void n_VRetGetRecordPlanTimeResult_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string into a managed string. Strings cannot be modified,
			// so unlike the array callbacks there is no write-back after the call.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.VRetGetRecordPlanTimeResult (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Managed-to-Java call with one string argument, matching the signature
		/// (Ljava/lang/String;)V.
		/// </summary>
		public unsafe void VRetGetRecordPlanTimeResult (string p0)
		{
			if (id_vRetGetRecordPlanTimeResult_Ljava_lang_String_ == IntPtr.Zero)
				id_vRetGetRecordPlanTimeResult_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "vRetGetRecordPlanTimeResult", "(Ljava/lang/String;)V");
			// NewString creates a local reference to a new Java string with p0's contents. It is
			// needed only for the duration of the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_vRetGetRecordPlanTimeResult_Ljava_lang_String_, __args);
			// Freed straight after the call because the Java method has finished with it. No copy
			// back is needed, since Java strings are immutable.
			JNIEnv.DeleteLocalRef (native_p0);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for a callback that takes one Java int. The primitive arrives by value, so the
		/// delegate type is just Action&lt;IntPtr, IntPtr, int&gt;.
		/// </summary>
		static Delegate GetVRetGetRecordTimeResult_IHandler ()
		{
			if (cb_vRetGetRecordTimeResult_I == null)
				cb_vRetGetRecordTimeResult_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_VRetGetRecordTimeResult_I);
			return cb_vRetGetRecordTimeResult_I;
		}

		/// <summary>
		/// Receives the int directly from JNI, with no handle to convert.
		/// </summary>
		static void n_VRetGetRecordTimeResult_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// With no reference arguments, the object lookup and the call fit in one expression. A
			// Java int and a C# int are both 32-bit signed, so p0 passes unchanged; for example,
			// -1 stays -1.
			global::Java.Lang.Object.GetObject<Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VRetGetRecordTimeResult (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Managed-to-Java call with one int. It creates no local references, so there is nothing
		/// to free afterwards.
		/// </summary>
		public unsafe void VRetGetRecordTimeResult (int p0)
		{
			// Signature (I)V: one int and a void return.
			if (id_vRetGetRecordTimeResult_I == IntPtr.Zero)
				id_vRetGetRecordTimeResult_I = JNIEnv.GetMethodID (class_ref, "vRetGetRecordTimeResult", "(I)V");
			// One slot, because the Java method takes exactly one argument.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_vRetGetRecordTimeResult_I, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Follows the same caching pattern for vRetGetRecordTypeResult. The field starts null and
		/// is filled on the first request.
		/// </summary>
		static Delegate GetVRetGetRecordTypeResult_IHandler ()
		{
			if (cb_vRetGetRecordTypeResult_I == null)
				cb_vRetGetRecordTypeResult_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_VRetGetRecordTypeResult_I);
			return cb_vRetGetRecordTypeResult_I;
		}

		static void n_VRetGetRecordTypeResult_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Passes the Java int unchanged to the managed implementation.
			global::Java.Lang.Object.GetObject<Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VRetGetRecordTypeResult (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends one int to the Java vRetGetRecordTypeResult. Its cached ID is kept apart from the
		/// one for vRetGetRecordTimeResult even though both signatures are (I)V, because a method
		/// is found by its name and signature together.
		/// </summary>
		public unsafe void VRetGetRecordTypeResult (int p0)
		{
			if (id_vRetGetRecordTypeResult_I == IntPtr.Zero)
				id_vRetGetRecordTypeResult_I = JNIEnv.GetMethodID (class_ref, "vRetGetRecordTypeResult", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_vRetGetRecordTypeResult_I, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for a callback that takes a string and an int: Action&lt;IntPtr, IntPtr,
		/// IntPtr, int&gt;, where the IntPtr just before the int is the string handle.
		/// </summary>
		static Delegate GetVRetGetRemoteDefenceResult_Ljava_lang_String_IHandler ()
		{
			if (cb_vRetGetRemoteDefenceResult_Ljava_lang_String_I == null)
				cb_vRetGetRemoteDefenceResult_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_VRetGetRemoteDefenceResult_Ljava_lang_String_I);
			return cb_vRetGetRemoteDefenceResult_Ljava_lang_String_I;
		}

		static void n_VRetGetRemoteDefenceResult_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			// Resolves the managed target first and then converts the string. The int needs no
			// conversion.
			Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.VRetGetRemoteDefenceResult (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes a string and an int to Java. The signature (Ljava/lang/String;I)V means slot 0
		/// must hold the string reference and slot 1 the int.
		/// </summary>
		public unsafe void VRetGetRemoteDefenceResult (string p0, int p1)
		{
			if (id_vRetGetRemoteDefenceResult_Ljava_lang_String_I == IntPtr.Zero)
				id_vRetGetRemoteDefenceResult_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "vRetGetRemoteDefenceResult", "(Ljava/lang/String;I)V");
			// Local reference to a Java copy of p0, released once the call returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Two slots, filled in the order of the Java parameters.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_vRetGetRemoteDefenceResult_Ljava_lang_String_I, __args);
			// Only the string needs releasing, because the int in slot 1 owns no reference.
			JNIEnv.DeleteLocalRef (native_p0);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the one-int vRetGetRemoteRecordResult callback.
		/// </summary>
		static Delegate GetVRetGetRemoteRecordResult_IHandler ()
		{
			if (cb_vRetGetRemoteRecordResult_I == null)
				cb_vRetGetRemoteRecordResult_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_VRetGetRemoteRecordResult_I);
			return cb_vRetGetRemoteRecordResult_I;
		}

		static void n_VRetGetRemoteRecordResult_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Forwards the Java int straight to the managed implementation.
			global::Java.Lang.Object.GetObject<Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VRetGetRemoteRecordResult (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Managed-to-Java wrapper that sends one int. Nothing needs freeing because no Java object
		/// is created.
		/// </summary>
		public unsafe void VRetGetRemoteRecordResult (int p0)
		{
			if (id_vRetGetRemoteRecordResult_I == IntPtr.Zero)
				id_vRetGetRemoteRecordResult_I = JNIEnv.GetMethodID (class_ref, "vRetGetRemoteRecordResult", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_vRetGetRemoteRecordResult_I, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for a callback with four ints. The Action has six type arguments because the
		/// JNI environment and the this reference come first.
		/// </summary>
		static Delegate GetVRetGetSdCard_IIIIHandler ()
		{
			if (cb_vRetGetSdCard_IIII == null)
				cb_vRetGetSdCard_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int>) n_VRetGetSdCard_IIII);
			return cb_vRetGetSdCard_IIII;
		}

		static void n_VRetGetSdCard_IIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3)
		{
			// Forwards all four ints in order, without conversion.
			global::Java.Lang.Object.GetObject<Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VRetGetSdCard (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends four ints to Java, matching the signature (IIII)V.
		/// </summary>
		public unsafe void VRetGetSdCard (int p0, int p1, int p2, int p3)
		{
			if (id_vRetGetSdCard_IIII == IntPtr.Zero)
				id_vRetGetSdCard_IIII = JNIEnv.GetMethodID (class_ref, "vRetGetSdCard", "(IIII)V");
			// Four slots whose order must match p0 through p3. Since all four are ints, a wrong
			// index would still compile and run but deliver values to the wrong Java parameters;
			// for example, p1 placed in slot 2 would arrive as the third argument.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod  (Handle, id_vRetGetSdCard_IIII, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for a callback that carries an int and a java.util.ArrayList whose elements are
		/// int arrays.
		/// </summary>
		static Delegate GetVRetGetSensorSwitchs_ILjava_util_ArrayList_Handler ()
		{
			if (cb_vRetGetSensorSwitchs_ILjava_util_ArrayList_ == null)
				cb_vRetGetSensorSwitchs_ILjava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_VRetGetSensorSwitchs_ILjava_util_ArrayList_);
			return cb_vRetGetSensorSwitchs_ILjava_util_ArrayList_;
		}

		static void n_VRetGetSensorSwitchs_ILjava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle presents the Java ArrayList as an IList<int[]>. DoNotTransfer leaves
			// ownership of the list reference with the JNI frame.
			global::System.Collections.Generic.IList<int[]> p1 = global::Android.Runtime.JavaList<int[]>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			// The list is passed to the managed method, and no copy-back step follows the call.
			__this.VRetGetSensorSwitchs (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends an int and a list to Java. The signature names java/util/ArrayList, so the Java
		/// method must be declared with that concrete type rather than List.
		/// </summary>
		public unsafe void VRetGetSensorSwitchs (int p0, global::System.Collections.Generic.IList<int[]> p1)
		{
			if (id_vRetGetSensorSwitchs_ILjava_util_ArrayList_ == IntPtr.Zero)
				id_vRetGetSensorSwitchs_ILjava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "vRetGetSensorSwitchs", "(ILjava/util/ArrayList;)V");
			// ToLocalJniHandle returns a local reference to a Java ArrayList for p1, which the
			// call receives in slot 1.
			IntPtr native_p1 = global::Android.Runtime.JavaList<int[]>.ToLocalJniHandle (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_vRetGetSensorSwitchs_ILjava_util_ArrayList_, __args);
			// The list reference is released once the call has returned.
			JNIEnv.DeleteLocalRef (native_p1);
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the one-int vRetGetTimeZone callback.
		/// </summary>
		static Delegate GetVRetGetTimeZone_IHandler ()
		{
			if (cb_vRetGetTimeZone_I == null)
				cb_vRetGetTimeZone_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_VRetGetTimeZone_I);
			return cb_vRetGetTimeZone_I;
		}

		static void n_VRetGetTimeZone_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Forwards the int. A Java int has the same 32-bit range as a C# int, so no value can
			// be lost in either direction.
			global::Java.Lang.Object.GetObject<Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VRetGetTimeZone (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends one int to the Java vRetGetTimeZone, using the (I)V signature cached in
		/// id_vRetGetTimeZone_I.
		/// </summary>
		public unsafe void VRetGetTimeZone (int p0)
		{
			if (id_vRetGetTimeZone_I == IntPtr.Zero)
				id_vRetGetTimeZone_I = JNIEnv.GetMethodID (class_ref, "vRetGetTimeZone", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_vRetGetTimeZone_I, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for the one-int video format result callback, built on first use.
		/// </summary>
		static Delegate GetVRetGetVideoFormatResult_IHandler ()
		{
			if (cb_vRetGetVideoFormatResult_I == null)
				cb_vRetGetVideoFormatResult_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_VRetGetVideoFormatResult_I);
			return cb_vRetGetVideoFormatResult_I;
		}

		static void n_VRetGetVideoFormatResult_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Forwards the int as received.
			global::Java.Lang.Object.GetObject<Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VRetGetVideoFormatResult (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends one int to the Java vRetGetVideoFormatResult. The ID is looked up on the first
		/// call and reused afterwards.
		/// </summary>
		public unsafe void VRetGetVideoFormatResult (int p0)
		{
			if (id_vRetGetVideoFormatResult_I == IntPtr.Zero)
				id_vRetGetVideoFormatResult_I = JNIEnv.GetMethodID (class_ref, "vRetGetVideoFormatResult", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_vRetGetVideoFormatResult_I, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for the one-int video volume result callback.
		/// </summary>
		static Delegate GetVRetGetVideoVolumeResult_IHandler ()
		{
			if (cb_vRetGetVideoVolumeResult_I == null)
				cb_vRetGetVideoVolumeResult_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_VRetGetVideoVolumeResult_I);
			return cb_vRetGetVideoVolumeResult_I;
		}

		static void n_VRetGetVideoVolumeResult_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Forwards the int unchanged.
			global::Java.Lang.Object.GetObject<Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VRetGetVideoVolumeResult (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends one int to the Java vRetGetVideoVolumeResult.
		/// </summary>
		public unsafe void VRetGetVideoVolumeResult (int p0)
		{
			if (id_vRetGetVideoVolumeResult_I == IntPtr.Zero)
				id_vRetGetVideoVolumeResult_I = JNIEnv.GetMethodID (class_ref, "vRetGetVideoVolumeResult", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_vRetGetVideoVolumeResult_I, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for the one-int wired alarm input callback.
		/// </summary>
		static Delegate GetVRetGetWiredAlarmInput_IHandler ()
		{
			if (cb_vRetGetWiredAlarmInput_I == null)
				cb_vRetGetWiredAlarmInput_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_VRetGetWiredAlarmInput_I);
			return cb_vRetGetWiredAlarmInput_I;
		}

		static void n_VRetGetWiredAlarmInput_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Forwards the int unchanged.
			global::Java.Lang.Object.GetObject<Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VRetGetWiredAlarmInput (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends one int to the Java vRetGetWiredAlarmInput.
		/// </summary>
		public unsafe void VRetGetWiredAlarmInput (int p0)
		{
			if (id_vRetGetWiredAlarmInput_I == IntPtr.Zero)
				id_vRetGetWiredAlarmInput_I = JNIEnv.GetMethodID (class_ref, "vRetGetWiredAlarmInput", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_vRetGetWiredAlarmInput_I, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for the one-int wired alarm output callback.
		/// </summary>
		static Delegate GetVRetGetWiredAlarmOut_IHandler ()
		{
			if (cb_vRetGetWiredAlarmOut_I == null)
				cb_vRetGetWiredAlarmOut_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_VRetGetWiredAlarmOut_I);
			return cb_vRetGetWiredAlarmOut_I;
		}

		static void n_VRetGetWiredAlarmOut_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Forwards the int unchanged.
			global::Java.Lang.Object.GetObject<Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VRetGetWiredAlarmOut (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends one int to the Java vRetGetWiredAlarmOut.
		/// </summary>
		public unsafe void VRetGetWiredAlarmOut (int p0)
		{
			if (id_vRetGetWiredAlarmOut_I == IntPtr.Zero)
				id_vRetGetWiredAlarmOut_I = JNIEnv.GetMethodID (class_ref, "vRetGetWiredAlarmOut", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_vRetGetWiredAlarmOut_I, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for the six-argument group message callback. A string, two ints, a byte array
		/// and two more ints, plus the two leading JNI pointers, give an Action with eight type
		/// arguments.
		/// </summary>
		static Delegate GetVRetGroupMessage_Ljava_lang_String_IIarrayBIIHandler ()
		{
			if (cb_vRetGroupMessage_Ljava_lang_String_IIarrayBII == null)
				cb_vRetGroupMessage_Ljava_lang_String_IIarrayBII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr, int, int>) n_VRetGroupMessage_Ljava_lang_String_IIarrayBII);
			return cb_vRetGroupMessage_Ljava_lang_String_IIarrayBII;
		}

		static void n_VRetGroupMessage_Ljava_lang_String_IIarrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3, int p4, int p5)
		{
			// Resolves the managed target before converting any argument.
			Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The string is copied and needs no write-back.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Only the byte array in position 3 is copied into a separate managed array.
			byte[] p3 = (byte[]) JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.VRetGroupMessage (p0, p1, p2, p3, p4, p5);
			// Copies the managed bytes back into the Java array so changes made by the
			// implementation reach Java. The string and ints are passed by value and need nothing
			// further.
			if (p3 != null)
				JNIEnv.CopyArray (p3, native_p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends a string, two ints, a byte array and two ints to Java, matching the signature
		/// (Ljava/lang/String;II[BII)V.
		/// </summary>
		public unsafe void VRetGroupMessage (string p0, int p1, int p2, byte[] p3, int p4, int p5)
		{
			if (id_vRetGroupMessage_Ljava_lang_String_IIarrayBII == IntPtr.Zero)
				id_vRetGroupMessage_Ljava_lang_String_IIarrayBII = JNIEnv.GetMethodID (class_ref, "vRetGroupMessage", "(Ljava/lang/String;II[BII)V");
			// Two local references are created here, one for the string and one for the array, and
			// each is released separately below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			// Six slots: index 0 is the string reference, index 3 the array reference, and the
			// rest are plain ints.
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			JNIEnv.CallVoidMethod  (Handle, id_vRetGroupMessage_Ljava_lang_String_IIarrayBII, __args);
			// The string reference is freed unconditionally, while the array reference is freed
			// only inside the null test.
			JNIEnv.DeleteLocalRef (native_p0);
			if (p3 != null) {
				// Copies Java's array contents back into p3 before releasing the reference the
				// copy reads through.
				JNIEnv.CopyArray (native_p3, p3);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for the acknowledgement callback: a string handle plus two ints.
		/// </summary>
		static Delegate GetVRetGroupMessageAck_Ljava_lang_String_IIHandler ()
		{
			if (cb_vRetGroupMessageAck_Ljava_lang_String_II == null)
				cb_vRetGroupMessageAck_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_VRetGroupMessageAck_Ljava_lang_String_II);
			return cb_vRetGroupMessageAck_Ljava_lang_String_II;
		}

		static void n_VRetGroupMessageAck_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the string; the two ints pass through as they are.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.VRetGroupMessageAck (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends a string and two ints to Java, matching the signature (Ljava/lang/String;II)V.
		/// </summary>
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
			// Frees the string's local reference once Java has returned.
			JNIEnv.DeleteLocalRef (native_p0);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for a callback with no Java parameters, so only the JNI environment and the
		/// this reference remain in its type.
		/// </summary>
		static Delegate GetVRetGroupMessageOverHandler ()
		{
			if (cb_vRetGroupMessageOver == null)
				cb_vRetGroupMessageOver = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_VRetGroupMessageOver);
			return cb_vRetGroupMessageOver;
		}

		static void n_VRetGroupMessageOver (IntPtr jnienv, IntPtr native__this)
		{
			// There is nothing to convert, so the managed method is called directly.
			global::Java.Lang.Object.GetObject<Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VRetGroupMessageOver ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the parameterless Java method, matching the signature ()V.
		/// </summary>
		public unsafe void VRetGroupMessageOver ()
		{
			if (id_vRetGroupMessageOver == IntPtr.Zero)
				id_vRetGroupMessageOver = JNIEnv.GetMethodID (class_ref, "vRetGroupMessageOver", "()V");
			// Uses the CallVoidMethod overload without an argument block, so no stack buffer is
			// reserved.
			JNIEnv.CallVoidMethod  (Handle, id_vRetGroupMessageOver);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for the callback that takes one Java byte array.
		/// </summary>
		static Delegate GetVRetIpConfig_arrayBHandler ()
		{
			if (cb_vRetIpConfig_arrayB == null)
				cb_vRetIpConfig_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_VRetIpConfig_arrayB);
			return cb_vRetIpConfig_arrayB;
		}

		static void n_VRetIpConfig_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java byte[] is read into a C# byte[] with the same bits, so a Java byte of -1
			// appears as 255 in the managed array.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.VRetIpConfig (p0);
			// Writes the managed bytes back so edits made by the implementation appear in the Java
			// array.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends a byte array to Java with the signature ([B)V and copies Java's edits back into
		/// p0.
		/// </summary>
		public unsafe void VRetIpConfig (byte[] p0)
		{
			if (id_vRetIpConfig_arrayB == IntPtr.Zero)
				id_vRetIpConfig_arrayB = JNIEnv.GetMethodID (class_ref, "vRetIpConfig", "([B)V");
			// Creates a Java byte[] that holds a copy of p0. A C# byte above 127 becomes a
			// negative Java byte with the same bits; for example, 200 is seen as -56.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_vRetIpConfig_arrayB, __args);
			// The copy back and the release happen only when p0 is non-null.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for the lock info callback: a string handle and a byte array handle.
		/// </summary>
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
			// The byte array is copied into managed memory. The string is copied too, but because
			// it cannot change it is never written back.
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.VRetLockInfo (p0, p1);
			// Only p1 needs a write-back.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends a string and a byte array to Java, matching the signature (Ljava/lang/String;[B)V.
		/// </summary>
		public unsafe void VRetLockInfo (string p0, byte[] p1)
		{
			if (id_vRetLockInfo_Ljava_lang_String_arrayB == IntPtr.Zero)
				id_vRetLockInfo_Ljava_lang_String_arrayB = JNIEnv.GetMethodID (class_ref, "vRetLockInfo", "(Ljava/lang/String;[B)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_vRetLockInfo_Ljava_lang_String_arrayB, __args);
			// The string reference is released whether or not p1 is null.
			JNIEnv.DeleteLocalRef (native_p0);
			if (p1 != null) {
				// Pulls Java-side changes into p1, then releases the array reference.
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for the one-int login callback.
		/// </summary>
		static Delegate GetVRetLoginAnother_IHandler ()
		{
			if (cb_vRetLoginAnother_I == null)
				cb_vRetLoginAnother_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_VRetLoginAnother_I);
			return cb_vRetLoginAnother_I;
		}

		static void n_VRetLoginAnother_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Forwards the int unchanged.
			global::Java.Lang.Object.GetObject<Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VRetLoginAnother (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends one int to the Java vRetLoginAnother.
		/// </summary>
		public unsafe void VRetLoginAnother (int p0)
		{
			if (id_vRetLoginAnother_I == IntPtr.Zero)
				id_vRetLoginAnother_I = JNIEnv.GetMethodID (class_ref, "vRetLoginAnother", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_vRetLoginAnother_I, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for a callback with two string handles after the JNI pointers.
		/// </summary>
		static Delegate GetVRetMessage_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_vRetMessage_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_vRetMessage_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_VRetMessage_Ljava_lang_String_Ljava_lang_String_);
			return cb_vRetMessage_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_VRetMessage_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Each string handle is converted on its own, in parameter order.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.VRetMessage (p0, p1);
		}

		/// <summary>
		/// Sends two strings. Each gets its own local reference, and both are released after the
		/// call.
		/// </summary>
		public unsafe void VRetMessage (string p0, string p1)
		{
			if (id_vRetMessage_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_vRetMessage_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "vRetMessage", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_vRetMessage_Ljava_lang_String_Ljava_lang_String_, __args);
			// Both references are freed once Java returns. Neither needs copying back, because
			// strings are immutable.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for the one-int visitor password callback.
		/// </summary>
		static Delegate GetVRetNPCVistorPwd_IHandler ()
		{
			if (cb_vRetNPCVistorPwd_I == null)
				cb_vRetNPCVistorPwd_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_VRetNPCVistorPwd_I);
			return cb_vRetNPCVistorPwd_I;
		}

		static void n_VRetNPCVistorPwd_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Forwards the int unchanged.
			global::Java.Lang.Object.GetObject<Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VRetNPCVistorPwd (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends one int to the Java vRetNPCVistorPwd.
		/// </summary>
		public unsafe void VRetNPCVistorPwd (int p0)
		{
			if (id_vRetNPCVistorPwd_I == IntPtr.Zero)
				id_vRetNPCVistorPwd_I = JNIEnv.GetMethodID (class_ref, "vRetNPCVistorPwd", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_vRetNPCVistorPwd_I, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for an int, a byte array and an int, in that order.
		/// </summary>
		static Delegate GetVRetNVRInfo_IarrayBIHandler ()
		{
			if (cb_vRetNVRInfo_IarrayBI == null)
				cb_vRetNVRInfo_IarrayBI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, int>) n_VRetNVRInfo_IarrayBI);
			return cb_vRetNVRInfo_IarrayBI;
		}

		static void n_VRetNVRInfo_IarrayBI (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, int p2)
		{
			Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the middle array argument into a managed byte[].
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.VRetNVRInfo (p0, p1, p2);
			// The array in the middle position is the only argument written back.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends an int, a byte array and an int, matching the signature (I[BI)V, so the array
		/// reference goes in slot 1 between the two ints.
		/// </summary>
		public unsafe void VRetNVRInfo (int p0, byte[] p1, int p2)
		{
			if (id_vRetNVRInfo_IarrayBI == IntPtr.Zero)
				id_vRetNVRInfo_IarrayBI = JNIEnv.GetMethodID (class_ref, "vRetNVRInfo", "(I[BI)V");
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (Handle, id_vRetNVRInfo_IarrayBI, __args);
			// When p1 is null there is no Java-side content to copy back and nothing to release.
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for the offline group message callback. It has the same parameter shape as the
		/// group message callback but its own cached field.
		/// </summary>
		static Delegate GetVRetOfflineGroupMessage_Ljava_lang_String_IIarrayBIIHandler ()
		{
			if (cb_vRetOfflineGroupMessage_Ljava_lang_String_IIarrayBII == null)
				cb_vRetOfflineGroupMessage_Ljava_lang_String_IIarrayBII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr, int, int>) n_VRetOfflineGroupMessage_Ljava_lang_String_IIarrayBII);
			return cb_vRetOfflineGroupMessage_Ljava_lang_String_IIarrayBII;
		}

		static void n_VRetOfflineGroupMessage_Ljava_lang_String_IIarrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3, int p4, int p5)
		{
			Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Only the byte array at position 3 becomes a separate managed array.
			byte[] p3 = (byte[]) JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.VRetOfflineGroupMessage (p0, p1, p2, p3, p4, p5);
			// Writes p3 back to Java after the managed call.
			if (p3 != null)
				JNIEnv.CopyArray (p3, native_p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends the same six kinds of value as VRetGroupMessage, but to a different Java method.
		/// The IDs are cached separately because lookup is by name as well as signature.
		/// </summary>
		public unsafe void VRetOfflineGroupMessage (string p0, int p1, int p2, byte[] p3, int p4, int p5)
		{
			if (id_vRetOfflineGroupMessage_Ljava_lang_String_IIarrayBII == IntPtr.Zero)
				id_vRetOfflineGroupMessage_Ljava_lang_String_IIarrayBII = JNIEnv.GetMethodID (class_ref, "vRetOfflineGroupMessage", "(Ljava/lang/String;II[BII)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			JNIEnv.CallVoidMethod  (Handle, id_vRetOfflineGroupMessage_Ljava_lang_String_IIarrayBII, __args);
			// The string reference is released first; the array is handled inside the null test.
			JNIEnv.DeleteLocalRef (native_p0);
			if (p3 != null) {
				JNIEnv.CopyArray (native_p3, p3);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for the preset motor position callback, which carries one byte array.
		/// </summary>
		static Delegate GetVRetPresetMotorPos_arrayBHandler ()
		{
			if (cb_vRetPresetMotorPos_arrayB == null)
				cb_vRetPresetMotorPos_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_VRetPresetMotorPos_arrayB);
			return cb_vRetPresetMotorPos_arrayB;
		}

		static void n_VRetPresetMotorPos_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java bytes into a managed array.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.VRetPresetMotorPos (p0);
			// Copies any changes made by the implementation back to the Java array.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends a byte array to the Java vRetPresetMotorPos, matching the signature ([B)V.
		/// </summary>
		public unsafe void VRetPresetMotorPos (byte[] p0)
		{
			if (id_vRetPresetMotorPos_arrayB == IntPtr.Zero)
				id_vRetPresetMotorPos_arrayB = JNIEnv.GetMethodID (class_ref, "vRetPresetMotorPos", "([B)V");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_vRetPresetMotorPos_arrayB, __args);
			// Copies back Java's changes, then frees the reference, and only for a non-null p0.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for the one-int SD format callback.
		/// </summary>
		static Delegate GetVRetSdFormat_IHandler ()
		{
			if (cb_vRetSdFormat_I == null)
				cb_vRetSdFormat_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_VRetSdFormat_I);
			return cb_vRetSdFormat_I;
		}

		static void n_VRetSdFormat_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Forwards the int unchanged.
			global::Java.Lang.Object.GetObject<Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VRetSdFormat (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends one int to the Java vRetSdFormat.
		/// </summary>
		public unsafe void VRetSdFormat (int p0)
		{
			if (id_vRetSdFormat_I == IntPtr.Zero)
				id_vRetSdFormat_I = JNIEnv.GetMethodID (class_ref, "vRetSdFormat", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_vRetSdFormat_I, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for the one-int alarm centre callback.
		/// </summary>
		static Delegate GetVRetSetAlarmCenter_IHandler ()
		{
			if (cb_vRetSetAlarmCenter_I == null)
				cb_vRetSetAlarmCenter_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_VRetSetAlarmCenter_I);
			return cb_vRetSetAlarmCenter_I;
		}

		static void n_VRetSetAlarmCenter_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Forwards the int unchanged.
			global::Java.Lang.Object.GetObject<Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VRetSetAlarmCenter (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends one int to the Java vRetSetAlarmCenter.
		/// </summary>
		public unsafe void VRetSetAlarmCenter (int p0)
		{
			if (id_vRetSetAlarmCenter_I == IntPtr.Zero)
				id_vRetSetAlarmCenter_I = JNIEnv.GetMethodID (class_ref, "vRetSetAlarmCenter", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_vRetSetAlarmCenter_I, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for a callback with a string handle and a byte array handle.
		/// </summary>
		static Delegate GetVRetSetApStaWifiInfo_Ljava_lang_String_arrayBHandler ()
		{
			if (cb_vRetSetApStaWifiInfo_Ljava_lang_String_arrayB == null)
				cb_vRetSetApStaWifiInfo_Ljava_lang_String_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_VRetSetApStaWifiInfo_Ljava_lang_String_arrayB);
			return cb_vRetSetApStaWifiInfo_Ljava_lang_String_arrayB;
		}

		static void n_VRetSetApStaWifiInfo_Ljava_lang_String_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Copies the byte array into managed memory so the implementation can read or change
			// it.
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.VRetSetApStaWifiInfo (p0, p1);
			// Writes p1 back to Java. The string needs no such step.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends a string and a byte array to the Java vRetSetApStaWifiInfo, matching the signature
		/// (Ljava/lang/String;[B)V.
		/// </summary>
		public unsafe void VRetSetApStaWifiInfo (string p0, byte[] p1)
		{
			if (id_vRetSetApStaWifiInfo_Ljava_lang_String_arrayB == IntPtr.Zero)
				id_vRetSetApStaWifiInfo_Ljava_lang_String_arrayB = JNIEnv.GetMethodID (class_ref, "vRetSetApStaWifiInfo", "(Ljava/lang/String;[B)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_vRetSetApStaWifiInfo_Ljava_lang_String_arrayB, __args);
			// The string reference is no longer needed once the call returns.
			JNIEnv.DeleteLocalRef (native_p0);
			// The array is copied back and released only when p1 is non-null.
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for a string-and-int callback.
		/// </summary>
		static Delegate GetVRetSetApStart_Ljava_lang_String_IHandler ()
		{
			if (cb_vRetSetApStart_Ljava_lang_String_I == null)
				cb_vRetSetApStart_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_VRetSetApStart_Ljava_lang_String_I);
			return cb_vRetSetApStart_Ljava_lang_String_I;
		}

		static void n_VRetSetApStart_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the string before calling the managed method.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.VRetSetApStart (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends a string and an int to the Java vRetSetApStart.
		/// </summary>
		public unsafe void VRetSetApStart (string p0, int p1)
		{
			if (id_vRetSetApStart_Ljava_lang_String_I == IntPtr.Zero)
				id_vRetSetApStart_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "vRetSetApStart", "(Ljava/lang/String;I)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_vRetSetApStart_Ljava_lang_String_I, __args);
			// Releases the only local reference the method created.
			JNIEnv.DeleteLocalRef (native_p0);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for the one-int auto snapshot switch callback.
		/// </summary>
		static Delegate GetVRetSetAutoSnapshotSwitch_IHandler ()
		{
			if (cb_vRetSetAutoSnapshotSwitch_I == null)
				cb_vRetSetAutoSnapshotSwitch_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_VRetSetAutoSnapshotSwitch_I);
			return cb_vRetSetAutoSnapshotSwitch_I;
		}

		static void n_VRetSetAutoSnapshotSwitch_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Forwards the int unchanged.
			global::Java.Lang.Object.GetObject<Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VRetSetAutoSnapshotSwitch (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends one int to the Java vRetSetAutoSnapshotSwitch.
		/// </summary>
		public unsafe void VRetSetAutoSnapshotSwitch (int p0)
		{
			if (id_vRetSetAutoSnapshotSwitch_I == IntPtr.Zero)
				id_vRetSetAutoSnapshotSwitch_I = JNIEnv.GetMethodID (class_ref, "vRetSetAutoSnapshotSwitch", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_vRetSetAutoSnapshotSwitch_I, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for the one-int automatic upgrade callback.
		/// </summary>
		static Delegate GetVRetSetAutomaticUpgrade_IHandler ()
		{
			if (cb_vRetSetAutomaticUpgrade_I == null)
				cb_vRetSetAutomaticUpgrade_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_VRetSetAutomaticUpgrade_I);
			return cb_vRetSetAutomaticUpgrade_I;
		}

		static void n_VRetSetAutomaticUpgrade_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Forwards the int unchanged.
			global::Java.Lang.Object.GetObject<Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VRetSetAutomaticUpgrade (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends one int to the Java vRetSetAutomaticUpgrade.
		/// </summary>
		public unsafe void VRetSetAutomaticUpgrade (int p0)
		{
			if (id_vRetSetAutomaticUpgrade_I == IntPtr.Zero)
				id_vRetSetAutomaticUpgrade_I = JNIEnv.GetMethodID (class_ref, "vRetSetAutomaticUpgrade", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_vRetSetAutomaticUpgrade_I, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for the one-int buzzer result callback.
		/// </summary>
		static Delegate GetVRetSetBuzzerResult_IHandler ()
		{
			if (cb_vRetSetBuzzerResult_I == null)
				cb_vRetSetBuzzerResult_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_VRetSetBuzzerResult_I);
			return cb_vRetSetBuzzerResult_I;
		}

		static void n_VRetSetBuzzerResult_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Forwards the int unchanged.
			global::Java.Lang.Object.GetObject<Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VRetSetBuzzerResult (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends one int to the Java vRetSetBuzzerResult.
		/// </summary>
		public unsafe void VRetSetBuzzerResult (int p0)
		{
			if (id_vRetSetBuzzerResult_I == IntPtr.Zero)
				id_vRetSetBuzzerResult_I = JNIEnv.GetMethodID (class_ref, "vRetSetBuzzerResult", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_vRetSetBuzzerResult_I, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for the one-int defence switch callback.
		/// </summary>
		static Delegate GetVRetSetDefenceSwitch_IHandler ()
		{
			if (cb_vRetSetDefenceSwitch_I == null)
				cb_vRetSetDefenceSwitch_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_VRetSetDefenceSwitch_I);
			return cb_vRetSetDefenceSwitch_I;
		}

		static void n_VRetSetDefenceSwitch_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Forwards the int unchanged.
			global::Java.Lang.Object.GetObject<Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VRetSetDefenceSwitch (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends one int to the Java vRetSetDefenceSwitch.
		/// </summary>
		public unsafe void VRetSetDefenceSwitch (int p0)
		{
			if (id_vRetSetDefenceSwitch_I == IntPtr.Zero)
				id_vRetSetDefenceSwitch_I = JNIEnv.GetMethodID (class_ref, "vRetSetDefenceSwitch", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_vRetSetDefenceSwitch_I, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for the defence work group callback: a string handle and a byte array handle.
		/// </summary>
		static Delegate GetVRetSetDefenceWorkGroup_Ljava_lang_String_arrayBHandler ()
		{
			if (cb_vRetSetDefenceWorkGroup_Ljava_lang_String_arrayB == null)
				cb_vRetSetDefenceWorkGroup_Ljava_lang_String_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_VRetSetDefenceWorkGroup_Ljava_lang_String_arrayB);
			return cb_vRetSetDefenceWorkGroup_Ljava_lang_String_arrayB;
		}

		static void n_VRetSetDefenceWorkGroup_Ljava_lang_String_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Copies the byte array so the managed method works on a managed array.
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.VRetSetDefenceWorkGroup (p0, p1);
			// Writes the managed bytes back to the Java array after the call.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends a string and a byte array to the Java vRetSetDefenceWorkGroup, with the array
		/// copied back afterwards.
		/// </summary>
		public unsafe void VRetSetDefenceWorkGroup (string p0, byte[] p1)
		{
			if (id_vRetSetDefenceWorkGroup_Ljava_lang_String_arrayB == IntPtr.Zero)
				id_vRetSetDefenceWorkGroup_Ljava_lang_String_arrayB = JNIEnv.GetMethodID (class_ref, "vRetSetDefenceWorkGroup", "(Ljava/lang/String;[B)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_vRetSetDefenceWorkGroup_Ljava_lang_String_arrayB, __args);
			// Frees the string reference unconditionally.
			JNIEnv.DeleteLocalRef (native_p0);
			if (p1 != null) {
				// Copies Java-side edits into p1 before releasing the array reference.
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for the one-int device password result callback.
		/// </summary>
		static Delegate GetVRetSetDevicePasswordResult_IHandler ()
		{
			if (cb_vRetSetDevicePasswordResult_I == null)
				cb_vRetSetDevicePasswordResult_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_VRetSetDevicePasswordResult_I);
			return cb_vRetSetDevicePasswordResult_I;
		}

		static void n_VRetSetDevicePasswordResult_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Forwards the int unchanged.
			global::Java.Lang.Object.GetObject<Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VRetSetDevicePasswordResult (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends one int to the Java vRetSetDevicePasswordResult.
		/// </summary>
		public unsafe void VRetSetDevicePasswordResult (int p0)
		{
			if (id_vRetSetDevicePasswordResult_I == IntPtr.Zero)
				id_vRetSetDevicePasswordResult_I = JNIEnv.GetMethodID (class_ref, "vRetSetDevicePasswordResult", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_vRetSetDevicePasswordResult_I, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for the one-int device time result callback.
		/// </summary>
		static Delegate GetVRetSetDeviceTimeResult_IHandler ()
		{
			if (cb_vRetSetDeviceTimeResult_I == null)
				cb_vRetSetDeviceTimeResult_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_VRetSetDeviceTimeResult_I);
			return cb_vRetSetDeviceTimeResult_I;
		}

		static void n_VRetSetDeviceTimeResult_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Forwards the int unchanged.
			global::Java.Lang.Object.GetObject<Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VRetSetDeviceTimeResult (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends one int to the Java vRetSetDeviceTimeResult.
		/// </summary>
		public unsafe void VRetSetDeviceTimeResult (int p0)
		{
			if (id_vRetSetDeviceTimeResult_I == IntPtr.Zero)
				id_vRetSetDeviceTimeResult_I = JNIEnv.GetMethodID (class_ref, "vRetSetDeviceTimeResult", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_vRetSetDeviceTimeResult_I, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for the focus and zoom callback: a string handle followed by two ints.
		/// </summary>
		static Delegate GetVRetSetFocusZoom_Ljava_lang_String_IIHandler ()
		{
			if (cb_vRetSetFocusZoom_Ljava_lang_String_II == null)
				cb_vRetSetFocusZoom_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_VRetSetFocusZoom_Ljava_lang_String_II);
			return cb_vRetSetFocusZoom_Ljava_lang_String_II;
		}

		static void n_VRetSetFocusZoom_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the string; the two ints pass through directly.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.VRetSetFocusZoom (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends a string and two ints, matching the signature (Ljava/lang/String;II)V.
		/// </summary>
		public unsafe void VRetSetFocusZoom (string p0, int p1, int p2)
		{
			if (id_vRetSetFocusZoom_Ljava_lang_String_II == IntPtr.Zero)
				id_vRetSetFocusZoom_Ljava_lang_String_II = JNIEnv.GetMethodID (class_ref, "vRetSetFocusZoom", "(Ljava/lang/String;II)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (Handle, id_vRetSetFocusZoom_Ljava_lang_String_II, __args);
			// Releases the string reference once Java is done with it.
			JNIEnv.DeleteLocalRef (native_p0);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for the int-only overload of vRetSetGPIO. Its cached field is separate from the
		/// one for the string-plus-int overload below.
		/// </summary>
		static Delegate GetVRetSetGPIO_IHandler ()
		{
			if (cb_vRetSetGPIO_I == null)
				cb_vRetSetGPIO_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_VRetSetGPIO_I);
			return cb_vRetSetGPIO_I;
		}

		static void n_VRetSetGPIO_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Calls the managed int-only overload.
			global::Java.Lang.Object.GetObject<Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VRetSetGPIO (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the (I)V overload of the Java vRetSetGPIO. Both overloads share the name, so the
		/// signature alone selects this one.
		/// </summary>
		public unsafe void VRetSetGPIO (int p0)
		{
			if (id_vRetSetGPIO_I == IntPtr.Zero)
				id_vRetSetGPIO_I = JNIEnv.GetMethodID (class_ref, "vRetSetGPIO", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_vRetSetGPIO_I, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for the second vRetSetGPIO overload, which adds a string before the int.
		/// </summary>
		static Delegate GetVRetSetGPIO_Ljava_lang_String_IHandler ()
		{
			if (cb_vRetSetGPIO_Ljava_lang_String_I == null)
				cb_vRetSetGPIO_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_VRetSetGPIO_Ljava_lang_String_I);
			return cb_vRetSetGPIO_Ljava_lang_String_I;
		}

		static void n_VRetSetGPIO_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the string so that C# overload resolution picks the string-plus-int managed
			// method.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.VRetSetGPIO (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the (Ljava/lang/String;I)V overload of the Java vRetSetGPIO. Its method ID is
		/// cached in a different field from the int-only overload's, so the two lookups never mix.
		/// </summary>
		public unsafe void VRetSetGPIO (string p0, int p1)
		{
			if (id_vRetSetGPIO_Ljava_lang_String_I == IntPtr.Zero)
				id_vRetSetGPIO_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "vRetSetGPIO", "(Ljava/lang/String;I)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_vRetSetGPIO_Ljava_lang_String_I, __args);
			// Releases the string reference after the call.
			JNIEnv.DeleteLocalRef (native_p0);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for the infrared LED result callback: a string handle and an int.
		/// </summary>
		static Delegate GetVRetSetIRLEDResult_Ljava_lang_String_IHandler ()
		{
			if (cb_vRetSetIRLEDResult_Ljava_lang_String_I == null)
				cb_vRetSetIRLEDResult_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_VRetSetIRLEDResult_Ljava_lang_String_I);
			return cb_vRetSetIRLEDResult_Ljava_lang_String_I;
		}

		static void n_VRetSetIRLEDResult_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the string; the int passes through.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.VRetSetIRLEDResult (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends a string and an int to the Java vRetSetIRLEDResult.
		/// </summary>
		public unsafe void VRetSetIRLEDResult (string p0, int p1)
		{
			if (id_vRetSetIRLEDResult_Ljava_lang_String_I == IntPtr.Zero)
				id_vRetSetIRLEDResult_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "vRetSetIRLEDResult", "(Ljava/lang/String;I)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_vRetSetIRLEDResult_Ljava_lang_String_I, __args);
			// Frees the string reference created above.
			JNIEnv.DeleteLocalRef (native_p0);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for the one-int image reverse callback.
		/// </summary>
		static Delegate GetVRetSetImageReverse_IHandler ()
		{
			if (cb_vRetSetImageReverse_I == null)
				cb_vRetSetImageReverse_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_VRetSetImageReverse_I);
			return cb_vRetSetImageReverse_I;
		}

		static void n_VRetSetImageReverse_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Forwards the int unchanged.
			global::Java.Lang.Object.GetObject<Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VRetSetImageReverse (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends one int to the Java vRetSetImageReverse.
		/// </summary>
		public unsafe void VRetSetImageReverse (int p0)
		{
			if (id_vRetSetImageReverse_I == IntPtr.Zero)
				id_vRetSetImageReverse_I = JNIEnv.GetMethodID (class_ref, "vRetSetImageReverse", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_vRetSetImageReverse_I, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for the one-int infrared switch callback.
		/// </summary>
		static Delegate GetVRetSetInfraredSwitch_IHandler ()
		{
			if (cb_vRetSetInfraredSwitch_I == null)
				cb_vRetSetInfraredSwitch_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_VRetSetInfraredSwitch_I);
			return cb_vRetSetInfraredSwitch_I;
		}

		static void n_VRetSetInfraredSwitch_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Forwards the int unchanged.
			global::Java.Lang.Object.GetObject<Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VRetSetInfraredSwitch (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends one int to the Java vRetSetInfraredSwitch.
		/// </summary>
		public unsafe void VRetSetInfraredSwitch (int p0)
		{
			if (id_vRetSetInfraredSwitch_I == IntPtr.Zero)
				id_vRetSetInfraredSwitch_I = JNIEnv.GetMethodID (class_ref, "vRetSetInfraredSwitch", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_vRetSetInfraredSwitch_I, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for the one-int initial password result callback.
		/// </summary>
		static Delegate GetVRetSetInitPasswordResult_IHandler ()
		{
			if (cb_vRetSetInitPasswordResult_I == null)
				cb_vRetSetInitPasswordResult_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_VRetSetInitPasswordResult_I);
			return cb_vRetSetInitPasswordResult_I;
		}

		static void n_VRetSetInitPasswordResult_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Forwards the int unchanged.
			global::Java.Lang.Object.GetObject<Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VRetSetInitPasswordResult (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends one int to the Java vRetSetInitPasswordResult.
		/// </summary>
		public unsafe void VRetSetInitPasswordResult (int p0)
		{
			if (id_vRetSetInitPasswordResult_I == IntPtr.Zero)
				id_vRetSetInitPasswordResult_I = JNIEnv.GetMethodID (class_ref, "vRetSetInitPasswordResult", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_vRetSetInitPasswordResult_I, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for the LED result callback: a string handle and an int.
		/// </summary>
		static Delegate GetVRetSetLEDResult_Ljava_lang_String_IHandler ()
		{
			if (cb_vRetSetLEDResult_Ljava_lang_String_I == null)
				cb_vRetSetLEDResult_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_VRetSetLEDResult_Ljava_lang_String_I);
			return cb_vRetSetLEDResult_Ljava_lang_String_I;
		}

		static void n_VRetSetLEDResult_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the string before forwarding.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.VRetSetLEDResult (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends a string and an int to the Java vRetSetLEDResult.
		/// </summary>
		public unsafe void VRetSetLEDResult (string p0, int p1)
		{
			if (id_vRetSetLEDResult_Ljava_lang_String_I == IntPtr.Zero)
				id_vRetSetLEDResult_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "vRetSetLEDResult", "(Ljava/lang/String;I)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_vRetSetLEDResult_Ljava_lang_String_I, __args);
			// Releases the string reference.
			JNIEnv.DeleteLocalRef (native_p0);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for the one-int motion result callback.
		/// </summary>
		static Delegate GetVRetSetMotionResult_IHandler ()
		{
			if (cb_vRetSetMotionResult_I == null)
				cb_vRetSetMotionResult_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_VRetSetMotionResult_I);
			return cb_vRetSetMotionResult_I;
		}

		static void n_VRetSetMotionResult_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Forwards the int unchanged.
			global::Java.Lang.Object.GetObject<Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VRetSetMotionResult (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends one int to the Java vRetSetMotionResult.
		/// </summary>
		public unsafe void VRetSetMotionResult (int p0)
		{
			if (id_vRetSetMotionResult_I == IntPtr.Zero)
				id_vRetSetMotionResult_I = JNIEnv.GetMethodID (class_ref, "vRetSetMotionResult", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_vRetSetMotionResult_I, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for the one-int motion sensitivity result callback.
		/// </summary>
		static Delegate GetVRetSetMotionSensResult_IHandler ()
		{
			if (cb_vRetSetMotionSensResult_I == null)
				cb_vRetSetMotionSensResult_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_VRetSetMotionSensResult_I);
			return cb_vRetSetMotionSensResult_I;
		}

		static void n_VRetSetMotionSensResult_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Forwards the int unchanged.
			global::Java.Lang.Object.GetObject<Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VRetSetMotionSensResult (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends one int to the Java vRetSetMotionSensResult.
		/// </summary>
		public unsafe void VRetSetMotionSensResult (int p0)
		{
			if (id_vRetSetMotionSensResult_I == IntPtr.Zero)
				id_vRetSetMotionSensResult_I = JNIEnv.GetMethodID (class_ref, "vRetSetMotionSensResult", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_vRetSetMotionSensResult_I, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for the one-int network type result callback.
		/// </summary>
		static Delegate GetVRetSetNetTypeResult_IHandler ()
		{
			if (cb_vRetSetNetTypeResult_I == null)
				cb_vRetSetNetTypeResult_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_VRetSetNetTypeResult_I);
			return cb_vRetSetNetTypeResult_I;
		}

		static void n_VRetSetNetTypeResult_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Forwards the int unchanged.
			global::Java.Lang.Object.GetObject<Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VRetSetNetTypeResult (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends one int to the Java vRetSetNetTypeResult.
		/// </summary>
		public unsafe void VRetSetNetTypeResult (int p0)
		{
			if (id_vRetSetNetTypeResult_I == IntPtr.Zero)
				id_vRetSetNetTypeResult_I = JNIEnv.GetMethodID (class_ref, "vRetSetNetTypeResult", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_vRetSetNetTypeResult_I, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for the one-int pre-record callback.
		/// </summary>
		static Delegate GetVRetSetPreRecord_IHandler ()
		{
			if (cb_vRetSetPreRecord_I == null)
				cb_vRetSetPreRecord_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_VRetSetPreRecord_I);
			return cb_vRetSetPreRecord_I;
		}

		static void n_VRetSetPreRecord_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Forwards the int unchanged.
			global::Java.Lang.Object.GetObject<Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VRetSetPreRecord (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends one int to the Java vRetSetPreRecord.
		/// </summary>
		public unsafe void VRetSetPreRecord (int p0)
		{
			if (id_vRetSetPreRecord_I == IntPtr.Zero)
				id_vRetSetPreRecord_I = JNIEnv.GetMethodID (class_ref, "vRetSetPreRecord", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_vRetSetPreRecord_I, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for the one-int record plan time result callback. It differs from the
		/// string-based get callback of a similar name earlier on.
		/// </summary>
		static Delegate GetVRetSetRecordPlanTimeResult_IHandler ()
		{
			if (cb_vRetSetRecordPlanTimeResult_I == null)
				cb_vRetSetRecordPlanTimeResult_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_VRetSetRecordPlanTimeResult_I);
			return cb_vRetSetRecordPlanTimeResult_I;
		}

		static void n_VRetSetRecordPlanTimeResult_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Forwards the int unchanged.
			global::Java.Lang.Object.GetObject<Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VRetSetRecordPlanTimeResult (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends one int to the Java vRetSetRecordPlanTimeResult.
		/// </summary>
		public unsafe void VRetSetRecordPlanTimeResult (int p0)
		{
			if (id_vRetSetRecordPlanTimeResult_I == IntPtr.Zero)
				id_vRetSetRecordPlanTimeResult_I = JNIEnv.GetMethodID (class_ref, "vRetSetRecordPlanTimeResult", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_vRetSetRecordPlanTimeResult_I, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for the one-int record time result callback.
		/// </summary>
		static Delegate GetVRetSetRecordTimeResult_IHandler ()
		{
			if (cb_vRetSetRecordTimeResult_I == null)
				cb_vRetSetRecordTimeResult_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_VRetSetRecordTimeResult_I);
			return cb_vRetSetRecordTimeResult_I;
		}

		static void n_VRetSetRecordTimeResult_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Forwards the int unchanged.
			global::Java.Lang.Object.GetObject<Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VRetSetRecordTimeResult (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends one int to the Java vRetSetRecordTimeResult.
		/// </summary>
		public unsafe void VRetSetRecordTimeResult (int p0)
		{
			if (id_vRetSetRecordTimeResult_I == IntPtr.Zero)
				id_vRetSetRecordTimeResult_I = JNIEnv.GetMethodID (class_ref, "vRetSetRecordTimeResult", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_vRetSetRecordTimeResult_I, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for the one-int record type result callback.
		/// </summary>
		static Delegate GetVRetSetRecordTypeResult_IHandler ()
		{
			if (cb_vRetSetRecordTypeResult_I == null)
				cb_vRetSetRecordTypeResult_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_VRetSetRecordTypeResult_I);
			return cb_vRetSetRecordTypeResult_I;
		}

		static void n_VRetSetRecordTypeResult_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Forwards the int unchanged.
			global::Java.Lang.Object.GetObject<Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VRetSetRecordTypeResult (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends one int to the Java vRetSetRecordTypeResult.
		/// </summary>
		public unsafe void VRetSetRecordTypeResult (int p0)
		{
			if (id_vRetSetRecordTypeResult_I == IntPtr.Zero)
				id_vRetSetRecordTypeResult_I = JNIEnv.GetMethodID (class_ref, "vRetSetRecordTypeResult", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_vRetSetRecordTypeResult_I, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for the remote defence result callback: a string handle and an int.
		/// </summary>
		static Delegate GetVRetSetRemoteDefenceResult_Ljava_lang_String_IHandler ()
		{
			if (cb_vRetSetRemoteDefenceResult_Ljava_lang_String_I == null)
				cb_vRetSetRemoteDefenceResult_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_VRetSetRemoteDefenceResult_Ljava_lang_String_I);
			return cb_vRetSetRemoteDefenceResult_Ljava_lang_String_I;
		}

		static void n_VRetSetRemoteDefenceResult_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the string before forwarding.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.VRetSetRemoteDefenceResult (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends a string and an int to the Java vRetSetRemoteDefenceResult.
		/// </summary>
		public unsafe void VRetSetRemoteDefenceResult (string p0, int p1)
		{
			if (id_vRetSetRemoteDefenceResult_Ljava_lang_String_I == IntPtr.Zero)
				id_vRetSetRemoteDefenceResult_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "vRetSetRemoteDefenceResult", "(Ljava/lang/String;I)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_vRetSetRemoteDefenceResult_Ljava_lang_String_I, __args);
			// Releases the string reference after the call.
			JNIEnv.DeleteLocalRef (native_p0);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for the one-int remote record result callback.
		/// </summary>
		static Delegate GetVRetSetRemoteRecordResult_IHandler ()
		{
			if (cb_vRetSetRemoteRecordResult_I == null)
				cb_vRetSetRemoteRecordResult_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_VRetSetRemoteRecordResult_I);
			return cb_vRetSetRemoteRecordResult_I;
		}

		static void n_VRetSetRemoteRecordResult_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Forwards the int unchanged.
			global::Java.Lang.Object.GetObject<Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VRetSetRemoteRecordResult (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends one int to the Java vRetSetRemoteRecordResult.
		/// </summary>
		public unsafe void VRetSetRemoteRecordResult (int p0)
		{
			if (id_vRetSetRemoteRecordResult_I == IntPtr.Zero)
				id_vRetSetRemoteRecordResult_I = JNIEnv.GetMethodID (class_ref, "vRetSetRemoteRecordResult", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_vRetSetRemoteRecordResult_I, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for the one-int sensor switch result. Unlike the get callback, it carries no
		/// list.
		/// </summary>
		static Delegate GetVRetSetSensorSwitchs_IHandler ()
		{
			if (cb_vRetSetSensorSwitchs_I == null)
				cb_vRetSetSensorSwitchs_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_VRetSetSensorSwitchs_I);
			return cb_vRetSetSensorSwitchs_I;
		}

		static void n_VRetSetSensorSwitchs_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Forwards the int unchanged.
			global::Java.Lang.Object.GetObject<Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VRetSetSensorSwitchs (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends one int to the Java vRetSetSensorSwitchs, matching the signature (I)V.
		/// </summary>
		public unsafe void VRetSetSensorSwitchs (int p0)
		{
			if (id_vRetSetSensorSwitchs_I == IntPtr.Zero)
				id_vRetSetSensorSwitchs_I = JNIEnv.GetMethodID (class_ref, "vRetSetSensorSwitchs", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_vRetSetSensorSwitchs_I, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for the one-int time zone set callback.
		/// </summary>
		static Delegate GetVRetSetTimeZone_IHandler ()
		{
			if (cb_vRetSetTimeZone_I == null)
				cb_vRetSetTimeZone_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_VRetSetTimeZone_I);
			return cb_vRetSetTimeZone_I;
		}

		static void n_VRetSetTimeZone_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Forwards the int unchanged.
			global::Java.Lang.Object.GetObject<Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VRetSetTimeZone (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends one int to the Java vRetSetTimeZone.
		/// </summary>
		public unsafe void VRetSetTimeZone (int p0)
		{
			if (id_vRetSetTimeZone_I == IntPtr.Zero)
				id_vRetSetTimeZone_I = JNIEnv.GetMethodID (class_ref, "vRetSetTimeZone", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_vRetSetTimeZone_I, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for the one-int video format set callback.
		/// </summary>
		static Delegate GetVRetSetVideoFormatResult_IHandler ()
		{
			if (cb_vRetSetVideoFormatResult_I == null)
				cb_vRetSetVideoFormatResult_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_VRetSetVideoFormatResult_I);
			return cb_vRetSetVideoFormatResult_I;
		}

		static void n_VRetSetVideoFormatResult_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Forwards the int unchanged.
			global::Java.Lang.Object.GetObject<Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VRetSetVideoFormatResult (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends one int to the Java vRetSetVideoFormatResult.
		/// </summary>
		public unsafe void VRetSetVideoFormatResult (int p0)
		{
			if (id_vRetSetVideoFormatResult_I == IntPtr.Zero)
				id_vRetSetVideoFormatResult_I = JNIEnv.GetMethodID (class_ref, "vRetSetVideoFormatResult", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_vRetSetVideoFormatResult_I, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for the one-int visitor password callback.
		/// </summary>
		static Delegate GetVRetSetVisitorDevicePassword_IHandler ()
		{
			if (cb_vRetSetVisitorDevicePassword_I == null)
				cb_vRetSetVisitorDevicePassword_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_VRetSetVisitorDevicePassword_I);
			return cb_vRetSetVisitorDevicePassword_I;
		}

		static void n_VRetSetVisitorDevicePassword_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Forwards the int unchanged.
			global::Java.Lang.Object.GetObject<Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VRetSetVisitorDevicePassword (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends one int to the Java vRetSetVisitorDevicePassword.
		/// </summary>
		public unsafe void VRetSetVisitorDevicePassword (int p0)
		{
			if (id_vRetSetVisitorDevicePassword_I == IntPtr.Zero)
				id_vRetSetVisitorDevicePassword_I = JNIEnv.GetMethodID (class_ref, "vRetSetVisitorDevicePassword", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_vRetSetVisitorDevicePassword_I, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for the one-int volume result callback.
		/// </summary>
		static Delegate GetVRetSetVolumeResult_IHandler ()
		{
			if (cb_vRetSetVolumeResult_I == null)
				cb_vRetSetVolumeResult_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_VRetSetVolumeResult_I);
			return cb_vRetSetVolumeResult_I;
		}

		static void n_VRetSetVolumeResult_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Forwards the int unchanged.
			global::Java.Lang.Object.GetObject<Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VRetSetVolumeResult (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends one int to the Java vRetSetVolumeResult.
		/// </summary>
		public unsafe void VRetSetVolumeResult (int p0)
		{
			if (id_vRetSetVolumeResult_I == IntPtr.Zero)
				id_vRetSetVolumeResult_I = JNIEnv.GetMethodID (class_ref, "vRetSetVolumeResult", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_vRetSetVolumeResult_I, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for the wifi mode callback: a string handle and an int.
		/// </summary>
		static Delegate GetVRetSetWifiMode_Ljava_lang_String_IHandler ()
		{
			if (cb_vRetSetWifiMode_Ljava_lang_String_I == null)
				cb_vRetSetWifiMode_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_VRetSetWifiMode_Ljava_lang_String_I);
			return cb_vRetSetWifiMode_Ljava_lang_String_I;
		}

		static void n_VRetSetWifiMode_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the string; the int passes through.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.VRetSetWifiMode (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends a string and an int to the Java vRetSetWifiMode.
		/// </summary>
		public unsafe void VRetSetWifiMode (string p0, int p1)
		{
			if (id_vRetSetWifiMode_Ljava_lang_String_I == IntPtr.Zero)
				id_vRetSetWifiMode_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "vRetSetWifiMode", "(Ljava/lang/String;I)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_vRetSetWifiMode_Ljava_lang_String_I, __args);
			// Releases the string reference.
			JNIEnv.DeleteLocalRef (native_p0);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for the one-int wired alarm input set callback.
		/// </summary>
		static Delegate GetVRetSetWiredAlarmInput_IHandler ()
		{
			if (cb_vRetSetWiredAlarmInput_I == null)
				cb_vRetSetWiredAlarmInput_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_VRetSetWiredAlarmInput_I);
			return cb_vRetSetWiredAlarmInput_I;
		}

		static void n_VRetSetWiredAlarmInput_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Forwards the int unchanged.
			global::Java.Lang.Object.GetObject<Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VRetSetWiredAlarmInput (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends one int to the Java vRetSetWiredAlarmInput.
		/// </summary>
		public unsafe void VRetSetWiredAlarmInput (int p0)
		{
			if (id_vRetSetWiredAlarmInput_I == IntPtr.Zero)
				id_vRetSetWiredAlarmInput_I = JNIEnv.GetMethodID (class_ref, "vRetSetWiredAlarmInput", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_vRetSetWiredAlarmInput_I, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for the one-int wired alarm output set callback.
		/// </summary>
		static Delegate GetVRetSetWiredAlarmOut_IHandler ()
		{
			if (cb_vRetSetWiredAlarmOut_I == null)
				cb_vRetSetWiredAlarmOut_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_VRetSetWiredAlarmOut_I);
			return cb_vRetSetWiredAlarmOut_I;
		}

		static void n_VRetSetWiredAlarmOut_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Forwards the int unchanged.
			global::Java.Lang.Object.GetObject<Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VRetSetWiredAlarmOut (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends one int to the Java vRetSetWiredAlarmOut.
		/// </summary>
		public unsafe void VRetSetWiredAlarmOut (int p0)
		{
			if (id_vRetSetWiredAlarmOut_I == IntPtr.Zero)
				id_vRetSetWiredAlarmOut_I = JNIEnv.GetMethodID (class_ref, "vRetSetWiredAlarmOut", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_vRetSetWiredAlarmOut_I, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for the system message callback, which carries one string handle.
		/// </summary>
		static Delegate GetVRetSysMessage_Ljava_lang_String_Handler ()
		{
			if (cb_vRetSysMessage_Ljava_lang_String_ == null)
				cb_vRetSysMessage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_VRetSysMessage_Ljava_lang_String_);
			return cb_vRetSysMessage_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for vRetSysMessage. It resolves the managed ISetting, copies the
		/// string and calls the managed method.
		/// </summary>
		static void n_VRetSysMessage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string. No write-back follows because strings
			// cannot change.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.VRetSysMessage (p0);
		}
#pragma warning restore 0169
	}
}
