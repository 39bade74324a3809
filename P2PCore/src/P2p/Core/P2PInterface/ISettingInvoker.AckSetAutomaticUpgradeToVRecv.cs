/*
 * Bridges the ISetting callback interface in both directions between Java and .NET for the Java
 * object this invoker wraps. Most Java methods have three pieces. A static Get...Handler builds
 * and caches a delegate over a static n_ method. That n_ method is entered from Java with a JNI
 * environment pointer and the Java object's handle; it finds the managed ISetting behind that
 * handle and forwards the converted arguments to it. A public instance method goes the other way
 * and calls the Java method on Handle through JNI. Method IDs are fetched on first use into static
 * id_ fields, and delegates into static cb_ fields, so every instance shares them; strings and
 * arrays become Java local references or .NET values around each call and are released or copied
 * back afterward.
 */
using System;
using Android.Runtime;

namespace Com.P2p.Core.P2PInterface
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.p2p.core.P2PInterface']/interface[@name='ISetting']"
	internal partial class ISettingInvoker : global::Java.Lang.Object, global::Com.P2p.Core.P2PInterface.ISetting {

#pragma warning disable 0169
		/// <summary>
		/// Static entry point for a call made on the Java side. jnienv is the JNI environment and
		/// native__this is the handle of the Java object the call was made on; the two Java int
		/// arguments follow unchanged as p0 and p1.
		/// </summary>
		static void n_ACK_vRetSetAutomaticUpgrade_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			// GetObject maps the Java handle to its managed ISetting peer. DoNotTransfer leaves
			// the reference with the caller, so nothing is released here. The ! only suppresses
			// the nullable warning and does not check the value.
			global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The call goes through the interface, so whichever class implements ISetting for this
			// object receives it.
			__this.ACK_vRetSetAutomaticUpgrade (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Opposite direction from n_ACK_vRetSetAutomaticUpgrade_II: calls the Java method of the
		/// same name on the Java object behind Handle.
		/// </summary>
		public unsafe void ACK_vRetSetAutomaticUpgrade (int p0, int p1)
		{
			// The method ID is looked up once on class_ref and cached in a static field, where
			// IntPtr.Zero means it has not been looked up yet. The descriptor (II)V means two int
			// parameters and a void return, and it must match the Java declaration exactly for
			// GetMethodID to find the method.
			if (id_ACK_vRetSetAutomaticUpgrade_II == IntPtr.Zero)
				id_ACK_vRetSetAutomaticUpgrade_II = JNIEnv.GetMethodID (class_ref, "ACK_vRetSetAutomaticUpgrade", "(II)V");
			// The arguments go in a stack-allocated JValue buffer sized to the parameter count, so
			// there is no heap allocation and the buffer lives only until this method returns.
			// Slot order must follow the descriptor: here p0 goes in slot 0 and p1 in slot 1.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Runs the Java method on Handle with the packed arguments. The void return means no
			// value comes back to the caller.
			JNIEnv.CallVoidMethod (Handle, id_ACK_vRetSetAutomaticUpgrade_II, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate over n_ACK_vRetSetDefenceArea_II. It is created on the first call
		/// and kept in cb_ACK_vRetSetDefenceArea_II, so later calls hand back that same instance.
		/// </summary>
		static Delegate GetACK_vRetSetDefenceArea_IIHandler ()
		{
			// The cast fixes the delegate's shape to the native signature: environment pointer,
			// object handle, then two ints. That shape has to match the parameter list of
			// n_ACK_vRetSetDefenceArea_II.
			if (cb_ACK_vRetSetDefenceArea_II == null)
				cb_ACK_vRetSetDefenceArea_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_ACK_vRetSetDefenceArea_II);
			return cb_ACK_vRetSetDefenceArea_II;
		}

		/// <summary>
		/// Java-to-.NET path for ACK_vRetSetDefenceArea: finds the managed peer of native__this and
		/// forwards both ints untouched.
		/// </summary>
		static void n_ACK_vRetSetDefenceArea_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ACK_vRetSetDefenceArea (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-bound call: resolves the (II)V method ID on first use, packs p0 and p1 into two
		/// JValue slots and invokes the method on Handle.
		/// </summary>
		public unsafe void ACK_vRetSetDefenceArea (int p0, int p1)
		{
			if (id_ACK_vRetSetDefenceArea_II == IntPtr.Zero)
				id_ACK_vRetSetDefenceArea_II = JNIEnv.GetMethodID (class_ref, "ACK_vRetSetDefenceArea", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_ACK_vRetSetDefenceArea_II, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the delegate for n_ACK_vRetSetDevicePassword_II. Once the cb_
		/// field is non-null, creation is skipped and the stored delegate is returned.
		/// </summary>
		static Delegate GetACK_vRetSetDevicePassword_IIHandler ()
		{
			if (cb_ACK_vRetSetDevicePassword_II == null)
				cb_ACK_vRetSetDevicePassword_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_ACK_vRetSetDevicePassword_II);
			return cb_ACK_vRetSetDevicePassword_II;
		}

		/// <summary>
		/// Forwards a Java call to the ISetting implementation tied to native__this. The two int
		/// arguments cross as plain values, with no conversion and no references to release.
		/// </summary>
		static void n_ACK_vRetSetDevicePassword_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ACK_vRetSetDevicePassword (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends p0 and p1 to the Java ACK_vRetSetDevicePassword. As in every int-only call here,
		/// no JNI reference is created, so nothing needs releasing after CallVoidMethod.
		/// </summary>
		public unsafe void ACK_vRetSetDevicePassword (int p0, int p1)
		{
			if (id_ACK_vRetSetDevicePassword_II == IntPtr.Zero)
				id_ACK_vRetSetDevicePassword_II = JNIEnv.GetMethodID (class_ref, "ACK_vRetSetDevicePassword", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_ACK_vRetSetDevicePassword_II, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate getter for the ACK_vRetSetDeviceTime callback, cached in
		/// cb_ACK_vRetSetDeviceTime_II after the first call.
		/// </summary>
		static Delegate GetACK_vRetSetDeviceTime_IIHandler ()
		{
			if (cb_ACK_vRetSetDeviceTime_II == null)
				cb_ACK_vRetSetDeviceTime_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_ACK_vRetSetDeviceTime_II);
			return cb_ACK_vRetSetDeviceTime_II;
		}

		/// <summary>
		/// Receives Java's two ints and passes them, in the same order, to the managed
		/// ACK_vRetSetDeviceTime.
		/// </summary>
		static void n_ACK_vRetSetDeviceTime_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ACK_vRetSetDeviceTime (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Invokes ACK_vRetSetDeviceTime on the Java object. The values travel as raw ints, so
		/// their meaning is left entirely to the two sides of the call.
		/// </summary>
		public unsafe void ACK_vRetSetDeviceTime (int p0, int p1)
		{
			// id_ACK_vRetSetDeviceTime_II is static, so only the first call on any instance pays
			// for the lookup.
			if (id_ACK_vRetSetDeviceTime_II == IntPtr.Zero)
				id_ACK_vRetSetDeviceTime_II = JNIEnv.GetMethodID (class_ref, "ACK_vRetSetDeviceTime", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_ACK_vRetSetDeviceTime_II, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached-delegate getter for the ACK_vRetSetGPIO1_0 callback.
		/// </summary>
		static Delegate GetACK_vRetSetGPIO1_0_IIHandler ()
		{
			if (cb_ACK_vRetSetGPIO1_0_II == null)
				cb_ACK_vRetSetGPIO1_0_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_ACK_vRetSetGPIO1_0_II);
			return cb_ACK_vRetSetGPIO1_0_II;
		}

		/// <summary>
		/// Bridges a Java call on native__this to the managed ACK_vRetSetGPIO1_0, with p0 and p1
		/// unchanged.
		/// </summary>
		static void n_ACK_vRetSetGPIO1_0_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ACK_vRetSetGPIO1_0 (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java ACK_vRetSetGPIO1_0. The name passed to GetMethodID must be the exact Java
		/// name, underscores included.
		/// </summary>
		public unsafe void ACK_vRetSetGPIO1_0 (int p0, int p1)
		{
			if (id_ACK_vRetSetGPIO1_0_II == IntPtr.Zero)
				id_ACK_vRetSetGPIO1_0_II = JNIEnv.GetMethodID (class_ref, "ACK_vRetSetGPIO1_0", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_ACK_vRetSetGPIO1_0_II, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate for n_ACK_vRetSetGPIO_II. It is kept in its own cb_ field, apart
		/// from the GPIO1_0 one, so each Java method keeps its own entry point.
		/// </summary>
		static Delegate GetACK_vRetSetGPIO_IIHandler ()
		{
			if (cb_ACK_vRetSetGPIO_II == null)
				cb_ACK_vRetSetGPIO_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_ACK_vRetSetGPIO_II);
			return cb_ACK_vRetSetGPIO_II;
		}

		/// <summary>
		/// Java entry for ACK_vRetSetGPIO: resolves the managed peer and passes on both ints.
		/// </summary>
		static void n_ACK_vRetSetGPIO_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ACK_vRetSetGPIO (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls ACK_vRetSetGPIO on Handle. Its ID lives in id_ACK_vRetSetGPIO_II, separate from
		/// the GPIO1_0 field, so the two cached lookups never mix.
		/// </summary>
		public unsafe void ACK_vRetSetGPIO (int p0, int p1)
		{
			if (id_ACK_vRetSetGPIO_II == IntPtr.Zero)
				id_ACK_vRetSetGPIO_II = JNIEnv.GetMethodID (class_ref, "ACK_vRetSetGPIO", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_ACK_vRetSetGPIO_II, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate that routes Java's ACK_vRetSetImageReverse call
		/// into n_ACK_vRetSetImageReverse_II.
		/// </summary>
		static Delegate GetACK_vRetSetImageReverse_IIHandler ()
		{
			if (cb_ACK_vRetSetImageReverse_II == null)
				cb_ACK_vRetSetImageReverse_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_ACK_vRetSetImageReverse_II);
			return cb_ACK_vRetSetImageReverse_II;
		}

		/// <summary>
		/// Resolves the ISetting behind native__this and hands it the two ints for
		/// ACK_vRetSetImageReverse.
		/// </summary>
		static void n_ACK_vRetSetImageReverse_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ACK_vRetSetImageReverse (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java ACK_vRetSetImageReverse with two int arguments, using the same
		/// lookup-once, stack-buffer, CallVoidMethod sequence as the other int pairs.
		/// </summary>
		public unsafe void ACK_vRetSetImageReverse (int p0, int p1)
		{
			if (id_ACK_vRetSetImageReverse_II == IntPtr.Zero)
				id_ACK_vRetSetImageReverse_II = JNIEnv.GetMethodID (class_ref, "ACK_vRetSetImageReverse", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_ACK_vRetSetImageReverse_II, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached-delegate getter for ACK_vRetSetInfraredSwitch.
		/// </summary>
		static Delegate GetACK_vRetSetInfraredSwitch_IIHandler ()
		{
			if (cb_ACK_vRetSetInfraredSwitch_II == null)
				cb_ACK_vRetSetInfraredSwitch_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_ACK_vRetSetInfraredSwitch_II);
			return cb_ACK_vRetSetInfraredSwitch_II;
		}

		/// <summary>
		/// Forwards Java's ACK_vRetSetInfraredSwitch call to the managed implementation, with the
		/// argument order preserved.
		/// </summary>
		static void n_ACK_vRetSetInfraredSwitch_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ACK_vRetSetInfraredSwitch (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Invokes the Java ACK_vRetSetInfraredSwitch on Handle. The (II)V descriptor is the same
		/// as its neighbours', but the method name keeps each lookup distinct.
		/// </summary>
		public unsafe void ACK_vRetSetInfraredSwitch (int p0, int p1)
		{
			if (id_ACK_vRetSetInfraredSwitch_II == IntPtr.Zero)
				id_ACK_vRetSetInfraredSwitch_II = JNIEnv.GetMethodID (class_ref, "ACK_vRetSetInfraredSwitch", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_ACK_vRetSetInfraredSwitch_II, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Returns the stored delegate for n_ACK_vRetSetInitPassword_II, building it only when the
		/// cb_ field is still null.
		/// </summary>
		static Delegate GetACK_vRetSetInitPassword_IIHandler ()
		{
			if (cb_ACK_vRetSetInitPassword_II == null)
				cb_ACK_vRetSetInitPassword_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_ACK_vRetSetInitPassword_II);
			return cb_ACK_vRetSetInitPassword_II;
		}

		/// <summary>
		/// Java-to-.NET bridge for ACK_vRetSetInitPassword, passing p0 and p1 through as they
		/// arrive.
		/// </summary>
		static void n_ACK_vRetSetInitPassword_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ACK_vRetSetInitPassword (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls ACK_vRetSetInitPassword on the Java object with p0 and p1 in JValue slots 0 and 1.
		/// </summary>
		public unsafe void ACK_vRetSetInitPassword (int p0, int p1)
		{
			if (id_ACK_vRetSetInitPassword_II == IntPtr.Zero)
				id_ACK_vRetSetInitPassword_II = JNIEnv.GetMethodID (class_ref, "ACK_vRetSetInitPassword", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_ACK_vRetSetInitPassword_II, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for a three-argument callback whose first argument is a Java String. The
		/// delegate type therefore has an extra IntPtr ahead of the two ints.
		/// </summary>
		static Delegate GetACK_vRetSetLEDStatus_Ljava_lang_String_IIHandler ()
		{
			// The Action carries three IntPtrs (environment, object, string handle) followed by
			// two ints, mirroring the parameter list of
			// n_ACK_vRetSetLEDStatus_Ljava_lang_String_II.
			if (cb_ACK_vRetSetLEDStatus_Ljava_lang_String_II == null)
				cb_ACK_vRetSetLEDStatus_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_ACK_vRetSetLEDStatus_Ljava_lang_String_II);
			return cb_ACK_vRetSetLEDStatus_Ljava_lang_String_II;
		}

		/// <summary>
		/// Here the string arrives as a JNI handle in native_p0 and is turned into a .NET string
		/// before the managed method runs; p1 and p2 pass straight through.
		/// </summary>
		static void n_ACK_vRetSetLEDStatus_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString builds a .NET string from the Java string. DoNotTransfer leaves the JNI
			// reference with the caller, and the ! only quiets the nullable check, so p0 keeps
			// whatever GetString returned.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.ACK_vRetSetLEDStatus (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends a .NET string and two ints to the Java ACK_vRetSetLEDStatus. The string must first
		/// become a Java object, which this method creates and then releases.
		/// </summary>
		public unsafe void ACK_vRetSetLEDStatus (string? p0, int p1, int p2)
		{
			if (id_ACK_vRetSetLEDStatus_Ljava_lang_String_II == IntPtr.Zero)
				id_ACK_vRetSetLEDStatus_Ljava_lang_String_II = JNIEnv.GetMethodID (class_ref, "ACK_vRetSetLEDStatus", "(Ljava/lang/String;II)V");
			// NewString creates a Java string local reference holding p0's text. It is the only
			// reference this method creates, and it is freed after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_ACK_vRetSetLEDStatus_Ljava_lang_String_II, __args);
			// The local reference is deleted only after CallVoidMethod returns, because Java reads
			// the string during the call. Dropping this step would leave a local reference behind
			// on every call.
			JNIEnv.DeleteLocalRef (native_p0);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached-delegate getter for the string-plus-two-ints callback ACK_vRetSetLockInfo.
		/// </summary>
		static Delegate GetACK_vRetSetLockInfo_Ljava_lang_String_IIHandler ()
		{
			if (cb_ACK_vRetSetLockInfo_Ljava_lang_String_II == null)
				cb_ACK_vRetSetLockInfo_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_ACK_vRetSetLockInfo_Ljava_lang_String_II);
			return cb_ACK_vRetSetLockInfo_Ljava_lang_String_II;
		}

		/// <summary>
		/// Converts the Java string handle, then forwards the string and both ints to the managed
		/// ACK_vRetSetLockInfo.
		/// </summary>
		static void n_ACK_vRetSetLockInfo_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The .NET string is a separate copy of the Java text, so the managed side holds no
			// JNI reference to it.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.ACK_vRetSetLockInfo (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java ACK_vRetSetLockInfo with p0 turned into a Java string and p1, p2 as ints.
		/// </summary>
		public unsafe void ACK_vRetSetLockInfo (string? p0, int p1, int p2)
		{
			if (id_ACK_vRetSetLockInfo_Ljava_lang_String_II == IntPtr.Zero)
				id_ACK_vRetSetLockInfo_Ljava_lang_String_II = JNIEnv.GetMethodID (class_ref, "ACK_vRetSetLockInfo", "(Ljava/lang/String;II)V");
			// The Java string built here stays valid only until DeleteLocalRef below, and slot 0
			// points at it while the call runs.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_ACK_vRetSetLockInfo_Ljava_lang_String_II, __args);
			// Releases the temporary Java string once the Java method has returned.
			JNIEnv.DeleteLocalRef (native_p0);
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate for n_ACK_vRetSetNpcSettingsBuzzer_II and keeps it in its cb_
		/// field.
		/// </summary>
		static Delegate GetACK_vRetSetNpcSettingsBuzzer_IIHandler ()
		{
			if (cb_ACK_vRetSetNpcSettingsBuzzer_II == null)
				cb_ACK_vRetSetNpcSettingsBuzzer_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_ACK_vRetSetNpcSettingsBuzzer_II);
			return cb_ACK_vRetSetNpcSettingsBuzzer_II;
		}

		/// <summary>
		/// Dispatches Java's ACK_vRetSetNpcSettingsBuzzer to the managed peer of native__this.
		/// </summary>
		static void n_ACK_vRetSetNpcSettingsBuzzer_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ACK_vRetSetNpcSettingsBuzzer (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Invokes the Java ACK_vRetSetNpcSettingsBuzzer with two ints. The method ID is fetched on
		/// first use and cached.
		/// </summary>
		public unsafe void ACK_vRetSetNpcSettingsBuzzer (int p0, int p1)
		{
			if (id_ACK_vRetSetNpcSettingsBuzzer_II == IntPtr.Zero)
				id_ACK_vRetSetNpcSettingsBuzzer_II = JNIEnv.GetMethodID (class_ref, "ACK_vRetSetNpcSettingsBuzzer", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_ACK_vRetSetNpcSettingsBuzzer_II, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached-delegate getter for ACK_vRetSetNpcSettingsMotion.
		/// </summary>
		static Delegate GetACK_vRetSetNpcSettingsMotion_IIHandler ()
		{
			if (cb_ACK_vRetSetNpcSettingsMotion_II == null)
				cb_ACK_vRetSetNpcSettingsMotion_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_ACK_vRetSetNpcSettingsMotion_II);
			return cb_ACK_vRetSetNpcSettingsMotion_II;
		}

		/// <summary>
		/// Passes Java's two ints for ACK_vRetSetNpcSettingsMotion to the ISetting implementation.
		/// </summary>
		static void n_ACK_vRetSetNpcSettingsMotion_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ACK_vRetSetNpcSettingsMotion (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java ACK_vRetSetNpcSettingsMotion on Handle. Its ID field is separate from the
		/// one used by ACK_vRetSetNpcSettingsMotionSens.
		/// </summary>
		public unsafe void ACK_vRetSetNpcSettingsMotion (int p0, int p1)
		{
			if (id_ACK_vRetSetNpcSettingsMotion_II == IntPtr.Zero)
				id_ACK_vRetSetNpcSettingsMotion_II = JNIEnv.GetMethodID (class_ref, "ACK_vRetSetNpcSettingsMotion", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_ACK_vRetSetNpcSettingsMotion_II, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter for the ACK_vRetSetNpcSettingsMotionSens delegate. It keeps its own cb_ field
		/// even though its name extends the Motion one.
		/// </summary>
		static Delegate GetACK_vRetSetNpcSettingsMotionSens_IIHandler ()
		{
			if (cb_ACK_vRetSetNpcSettingsMotionSens_II == null)
				cb_ACK_vRetSetNpcSettingsMotionSens_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_ACK_vRetSetNpcSettingsMotionSens_II);
			return cb_ACK_vRetSetNpcSettingsMotionSens_II;
		}

		/// <summary>
		/// Routes Java's ACK_vRetSetNpcSettingsMotionSens into the managed implementation,
		/// unchanged.
		/// </summary>
		static void n_ACK_vRetSetNpcSettingsMotionSens_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ACK_vRetSetNpcSettingsMotionSens (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java ACK_vRetSetNpcSettingsMotionSens. The name must match exactly, since
		/// GetMethodID does not match prefixes.
		/// </summary>
		public unsafe void ACK_vRetSetNpcSettingsMotionSens (int p0, int p1)
		{
			if (id_ACK_vRetSetNpcSettingsMotionSens_II == IntPtr.Zero)
				id_ACK_vRetSetNpcSettingsMotionSens_II = JNIEnv.GetMethodID (class_ref, "ACK_vRetSetNpcSettingsMotionSens", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_ACK_vRetSetNpcSettingsMotionSens_II, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate for n_ACK_vRetSetNpcSettingsNetType_II, creating it on first
		/// use.
		/// </summary>
		static Delegate GetACK_vRetSetNpcSettingsNetType_IIHandler ()
		{
			if (cb_ACK_vRetSetNpcSettingsNetType_II == null)
				cb_ACK_vRetSetNpcSettingsNetType_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_ACK_vRetSetNpcSettingsNetType_II);
			return cb_ACK_vRetSetNpcSettingsNetType_II;
		}

		/// <summary>
		/// Java-to-.NET forwarding for ACK_vRetSetNpcSettingsNetType.
		/// </summary>
		static void n_ACK_vRetSetNpcSettingsNetType_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ACK_vRetSetNpcSettingsNetType (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends two ints to the Java ACK_vRetSetNpcSettingsNetType through the cached method ID.
		/// </summary>
		public unsafe void ACK_vRetSetNpcSettingsNetType (int p0, int p1)
		{
			if (id_ACK_vRetSetNpcSettingsNetType_II == IntPtr.Zero)
				id_ACK_vRetSetNpcSettingsNetType_II = JNIEnv.GetMethodID (class_ref, "ACK_vRetSetNpcSettingsNetType", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_ACK_vRetSetNpcSettingsNetType_II, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached-delegate getter for ACK_vRetSetNpcSettingsRecordPlanTime.
		/// </summary>
		static Delegate GetACK_vRetSetNpcSettingsRecordPlanTime_IIHandler ()
		{
			if (cb_ACK_vRetSetNpcSettingsRecordPlanTime_II == null)
				cb_ACK_vRetSetNpcSettingsRecordPlanTime_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_ACK_vRetSetNpcSettingsRecordPlanTime_II);
			return cb_ACK_vRetSetNpcSettingsRecordPlanTime_II;
		}

		/// <summary>
		/// Hands the two ints from Java to the managed ACK_vRetSetNpcSettingsRecordPlanTime.
		/// </summary>
		static void n_ACK_vRetSetNpcSettingsRecordPlanTime_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ACK_vRetSetNpcSettingsRecordPlanTime (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java ACK_vRetSetNpcSettingsRecordPlanTime with p0 and p1 in descriptor order.
		/// </summary>
		public unsafe void ACK_vRetSetNpcSettingsRecordPlanTime (int p0, int p1)
		{
			if (id_ACK_vRetSetNpcSettingsRecordPlanTime_II == IntPtr.Zero)
				id_ACK_vRetSetNpcSettingsRecordPlanTime_II = JNIEnv.GetMethodID (class_ref, "ACK_vRetSetNpcSettingsRecordPlanTime", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_ACK_vRetSetNpcSettingsRecordPlanTime_II, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate for the ACK_vRetSetNpcSettingsRecordTime callback.
		/// </summary>
		static Delegate GetACK_vRetSetNpcSettingsRecordTime_IIHandler ()
		{
			if (cb_ACK_vRetSetNpcSettingsRecordTime_II == null)
				cb_ACK_vRetSetNpcSettingsRecordTime_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_ACK_vRetSetNpcSettingsRecordTime_II);
			return cb_ACK_vRetSetNpcSettingsRecordTime_II;
		}

		/// <summary>
		/// Forwards Java's ACK_vRetSetNpcSettingsRecordTime call to the ISetting behind
		/// native__this.
		/// </summary>
		static void n_ACK_vRetSetNpcSettingsRecordTime_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ACK_vRetSetNpcSettingsRecordTime (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Invokes the Java ACK_vRetSetNpcSettingsRecordTime. No references are created, so there
		/// is no cleanup step.
		/// </summary>
		public unsafe void ACK_vRetSetNpcSettingsRecordTime (int p0, int p1)
		{
			if (id_ACK_vRetSetNpcSettingsRecordTime_II == IntPtr.Zero)
				id_ACK_vRetSetNpcSettingsRecordTime_II = JNIEnv.GetMethodID (class_ref, "ACK_vRetSetNpcSettingsRecordTime", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_ACK_vRetSetNpcSettingsRecordTime_II, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached-delegate getter for ACK_vRetSetNpcSettingsRecordType.
		/// </summary>
		static Delegate GetACK_vRetSetNpcSettingsRecordType_IIHandler ()
		{
			if (cb_ACK_vRetSetNpcSettingsRecordType_II == null)
				cb_ACK_vRetSetNpcSettingsRecordType_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_ACK_vRetSetNpcSettingsRecordType_II);
			return cb_ACK_vRetSetNpcSettingsRecordType_II;
		}

		/// <summary>
		/// Passes both ints from Java to the managed ACK_vRetSetNpcSettingsRecordType.
		/// </summary>
		static void n_ACK_vRetSetNpcSettingsRecordType_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ACK_vRetSetNpcSettingsRecordType (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java ACK_vRetSetNpcSettingsRecordType on Handle with a two-slot JValue buffer.
		/// </summary>
		public unsafe void ACK_vRetSetNpcSettingsRecordType (int p0, int p1)
		{
			if (id_ACK_vRetSetNpcSettingsRecordType_II == IntPtr.Zero)
				id_ACK_vRetSetNpcSettingsRecordType_II = JNIEnv.GetMethodID (class_ref, "ACK_vRetSetNpcSettingsRecordType", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_ACK_vRetSetNpcSettingsRecordType_II, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate for n_ACK_vRetSetNpcSettingsVideoFormat_II, creating it once and
		/// reusing it afterward.
		/// </summary>
		static Delegate GetACK_vRetSetNpcSettingsVideoFormat_IIHandler ()
		{
			if (cb_ACK_vRetSetNpcSettingsVideoFormat_II == null)
				cb_ACK_vRetSetNpcSettingsVideoFormat_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_ACK_vRetSetNpcSettingsVideoFormat_II);
			return cb_ACK_vRetSetNpcSettingsVideoFormat_II;
		}

		/// <summary>
		/// Java entry point for ACK_vRetSetNpcSettingsVideoFormat: resolves the peer and forwards
		/// p0 and p1.
		/// </summary>
		static void n_ACK_vRetSetNpcSettingsVideoFormat_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ACK_vRetSetNpcSettingsVideoFormat (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends p0 and p1 to the Java ACK_vRetSetNpcSettingsVideoFormat.
		/// </summary>
		public unsafe void ACK_vRetSetNpcSettingsVideoFormat (int p0, int p1)
		{
			if (id_ACK_vRetSetNpcSettingsVideoFormat_II == IntPtr.Zero)
				id_ACK_vRetSetNpcSettingsVideoFormat_II = JNIEnv.GetMethodID (class_ref, "ACK_vRetSetNpcSettingsVideoFormat", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_ACK_vRetSetNpcSettingsVideoFormat_II, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached-delegate getter for ACK_vRetSetNpcSettingsVideoVolume.
		/// </summary>
		static Delegate GetACK_vRetSetNpcSettingsVideoVolume_IIHandler ()
		{
			if (cb_ACK_vRetSetNpcSettingsVideoVolume_II == null)
				cb_ACK_vRetSetNpcSettingsVideoVolume_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_ACK_vRetSetNpcSettingsVideoVolume_II);
			return cb_ACK_vRetSetNpcSettingsVideoVolume_II;
		}

		/// <summary>
		/// Routes Java's ACK_vRetSetNpcSettingsVideoVolume call to the managed implementation.
		/// </summary>
		static void n_ACK_vRetSetNpcSettingsVideoVolume_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ACK_vRetSetNpcSettingsVideoVolume (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java ACK_vRetSetNpcSettingsVideoVolume with two int arguments.
		/// </summary>
		public unsafe void ACK_vRetSetNpcSettingsVideoVolume (int p0, int p1)
		{
			if (id_ACK_vRetSetNpcSettingsVideoVolume_II == IntPtr.Zero)
				id_ACK_vRetSetNpcSettingsVideoVolume_II = JNIEnv.GetMethodID (class_ref, "ACK_vRetSetNpcSettingsVideoVolume", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_ACK_vRetSetNpcSettingsVideoVolume_II, __args);
		}

		/// <summary>
		/// Builds and caches the delegate for n_ACK_vRetSetPIRLight_II, in the same way as the
		/// other getters.
		/// </summary>
		static Delegate GetACK_vRetSetPIRLight_IIHandler ()
		{
			if (cb_ACK_vRetSetPIRLight_II == null)
				cb_ACK_vRetSetPIRLight_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_ACK_vRetSetPIRLight_II);
			return cb_ACK_vRetSetPIRLight_II;
		}

		/// <summary>
		/// Forwards Java's ACK_vRetSetPIRLight to the managed peer with both ints unchanged.
		/// </summary>
		static void n_ACK_vRetSetPIRLight_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ACK_vRetSetPIRLight (p0, p1);
		}

		/// <summary>
		/// Invokes the Java ACK_vRetSetPIRLight on Handle through the cached (II)V method ID.
		/// </summary>
		public unsafe void ACK_vRetSetPIRLight (int p0, int p1)
		{
			if (id_ACK_vRetSetPIRLight_II == IntPtr.Zero)
				id_ACK_vRetSetPIRLight_II = JNIEnv.GetMethodID (class_ref, "ACK_vRetSetPIRLight", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_ACK_vRetSetPIRLight_II, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached-delegate getter for ACK_vRetSetPreRecord.
		/// </summary>
		static Delegate GetACK_vRetSetPreRecord_IIHandler ()
		{
			if (cb_ACK_vRetSetPreRecord_II == null)
				cb_ACK_vRetSetPreRecord_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_ACK_vRetSetPreRecord_II);
			return cb_ACK_vRetSetPreRecord_II;
		}

		/// <summary>
		/// Passes Java's ACK_vRetSetPreRecord arguments to the ISetting implementation.
		/// </summary>
		static void n_ACK_vRetSetPreRecord_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ACK_vRetSetPreRecord (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java ACK_vRetSetPreRecord with p0 and p1.
		/// </summary>
		public unsafe void ACK_vRetSetPreRecord (int p0, int p1)
		{
			if (id_ACK_vRetSetPreRecord_II == IntPtr.Zero)
				id_ACK_vRetSetPreRecord_II = JNIEnv.GetMethodID (class_ref, "ACK_vRetSetPreRecord", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_ACK_vRetSetPreRecord_II, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter for the string-first callback ACK_vRetSetRemoteDefence. Its delegate type matches
		/// the LEDStatus and LockInfo shape of three IntPtrs and two ints.
		/// </summary>
		static Delegate GetACK_vRetSetRemoteDefence_Ljava_lang_String_IIHandler ()
		{
			if (cb_ACK_vRetSetRemoteDefence_Ljava_lang_String_II == null)
				cb_ACK_vRetSetRemoteDefence_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_ACK_vRetSetRemoteDefence_Ljava_lang_String_II);
			return cb_ACK_vRetSetRemoteDefence_Ljava_lang_String_II;
		}

		/// <summary>
		/// Converts the Java string, then forwards the string and both ints to the managed
		/// ACK_vRetSetRemoteDefence.
		/// </summary>
		static void n_ACK_vRetSetRemoteDefence_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// p0 is a managed copy of the Java text; native_p0 stays owned by the caller because
			// of DoNotTransfer.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.ACK_vRetSetRemoteDefence (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java ACK_vRetSetRemoteDefence. p0 is turned into a temporary Java string that
		/// lives only for the duration of the call.
		/// </summary>
		public unsafe void ACK_vRetSetRemoteDefence (string? p0, int p1, int p2)
		{
			if (id_ACK_vRetSetRemoteDefence_Ljava_lang_String_II == IntPtr.Zero)
				id_ACK_vRetSetRemoteDefence_Ljava_lang_String_II = JNIEnv.GetMethodID (class_ref, "ACK_vRetSetRemoteDefence", "(Ljava/lang/String;II)V");
			// Creates the Java string that slot 0 refers to. It has to exist before the JValue is
			// built from it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_ACK_vRetSetRemoteDefence_Ljava_lang_String_II, __args);
			// Frees the temporary Java string after the call, the same cleanup as in the other
			// string-taking methods.
			JNIEnv.DeleteLocalRef (native_p0);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached-delegate getter for ACK_vRetSetRemoteRecord.
		/// </summary>
		static Delegate GetACK_vRetSetRemoteRecord_IIHandler ()
		{
			if (cb_ACK_vRetSetRemoteRecord_II == null)
				cb_ACK_vRetSetRemoteRecord_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_ACK_vRetSetRemoteRecord_II);
			return cb_ACK_vRetSetRemoteRecord_II;
		}

		/// <summary>
		/// Forwards Java's ACK_vRetSetRemoteRecord ints to the managed peer.
		/// </summary>
		static void n_ACK_vRetSetRemoteRecord_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ACK_vRetSetRemoteRecord (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Invokes the Java ACK_vRetSetRemoteRecord with two ints.
		/// </summary>
		public unsafe void ACK_vRetSetRemoteRecord (int p0, int p1)
		{
			if (id_ACK_vRetSetRemoteRecord_II == IntPtr.Zero)
				id_ACK_vRetSetRemoteRecord_II = JNIEnv.GetMethodID (class_ref, "ACK_vRetSetRemoteRecord", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_ACK_vRetSetRemoteRecord_II, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate for n_ACK_vRetSetSensorSwitchs_II. The spelling in the name
		/// is kept as it stands, because the lookup depends on it.
		/// </summary>
		static Delegate GetACK_vRetSetSensorSwitchs_IIHandler ()
		{
			if (cb_ACK_vRetSetSensorSwitchs_II == null)
				cb_ACK_vRetSetSensorSwitchs_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_ACK_vRetSetSensorSwitchs_II);
			return cb_ACK_vRetSetSensorSwitchs_II;
		}

		/// <summary>
		/// Passes the two ints from Java to the managed ACK_vRetSetSensorSwitchs.
		/// </summary>
		static void n_ACK_vRetSetSensorSwitchs_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ACK_vRetSetSensorSwitchs (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java ACK_vRetSetSensorSwitchs. The lookup string must keep this exact spelling
		/// or GetMethodID will not find the method.
		/// </summary>
		public unsafe void ACK_vRetSetSensorSwitchs (int p0, int p1)
		{
			if (id_ACK_vRetSetSensorSwitchs_II == IntPtr.Zero)
				id_ACK_vRetSetSensorSwitchs_II = JNIEnv.GetMethodID (class_ref, "ACK_vRetSetSensorSwitchs", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_ACK_vRetSetSensorSwitchs_II, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached-delegate getter for ACK_vRetSetTimeZone.
		/// </summary>
		static Delegate GetACK_vRetSetTimeZone_IIHandler ()
		{
			if (cb_ACK_vRetSetTimeZone_II == null)
				cb_ACK_vRetSetTimeZone_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_ACK_vRetSetTimeZone_II);
			return cb_ACK_vRetSetTimeZone_II;
		}

		/// <summary>
		/// Java-to-.NET bridge for ACK_vRetSetTimeZone, forwarding both ints unchanged.
		/// </summary>
		static void n_ACK_vRetSetTimeZone_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ACK_vRetSetTimeZone (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java ACK_vRetSetTimeZone with p0 and p1.
		/// </summary>
		public unsafe void ACK_vRetSetTimeZone (int p0, int p1)
		{
			if (id_ACK_vRetSetTimeZone_II == IntPtr.Zero)
				id_ACK_vRetSetTimeZone_II = JNIEnv.GetMethodID (class_ref, "ACK_vRetSetTimeZone", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_ACK_vRetSetTimeZone_II, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Returns the stored delegate for ACK_vRetSetVideoQuality, creating it on the first
		/// request.
		/// </summary>
		static Delegate GetACK_vRetSetVideoQuality_IIHandler ()
		{
			if (cb_ACK_vRetSetVideoQuality_II == null)
				cb_ACK_vRetSetVideoQuality_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_ACK_vRetSetVideoQuality_II);
			return cb_ACK_vRetSetVideoQuality_II;
		}

		/// <summary>
		/// Forwards Java's ACK_vRetSetVideoQuality to the ISetting implementation.
		/// </summary>
		static void n_ACK_vRetSetVideoQuality_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ACK_vRetSetVideoQuality (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Invokes the Java ACK_vRetSetVideoQuality on Handle.
		/// </summary>
		public unsafe void ACK_vRetSetVideoQuality (int p0, int p1)
		{
			if (id_ACK_vRetSetVideoQuality_II == IntPtr.Zero)
				id_ACK_vRetSetVideoQuality_II = JNIEnv.GetMethodID (class_ref, "ACK_vRetSetVideoQuality", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_ACK_vRetSetVideoQuality_II, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached-delegate getter for ACK_vRetSetWifi.
		/// </summary>
		static Delegate GetACK_vRetSetWifi_IIHandler ()
		{
			if (cb_ACK_vRetSetWifi_II == null)
				cb_ACK_vRetSetWifi_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_ACK_vRetSetWifi_II);
			return cb_ACK_vRetSetWifi_II;
		}

		/// <summary>
		/// Passes both ints from Java's ACK_vRetSetWifi to the managed peer.
		/// </summary>
		static void n_ACK_vRetSetWifi_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ACK_vRetSetWifi (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java ACK_vRetSetWifi with two ints through the cached method ID.
		/// </summary>
		public unsafe void ACK_vRetSetWifi (int p0, int p1)
		{
			if (id_ACK_vRetSetWifi_II == IntPtr.Zero)
				id_ACK_vRetSetWifi_II = JNIEnv.GetMethodID (class_ref, "ACK_vRetSetWifi", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_ACK_vRetSetWifi_II, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate for n_ACK_vRetSetWiredAlarmInput_II.
		/// </summary>
		static Delegate GetACK_vRetSetWiredAlarmInput_IIHandler ()
		{
			if (cb_ACK_vRetSetWiredAlarmInput_II == null)
				cb_ACK_vRetSetWiredAlarmInput_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_ACK_vRetSetWiredAlarmInput_II);
			return cb_ACK_vRetSetWiredAlarmInput_II;
		}

		/// <summary>
		/// Forwards Java's ACK_vRetSetWiredAlarmInput call to the managed implementation.
		/// </summary>
		static void n_ACK_vRetSetWiredAlarmInput_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ACK_vRetSetWiredAlarmInput (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java ACK_vRetSetWiredAlarmInput with p0 and p1.
		/// </summary>
		public unsafe void ACK_vRetSetWiredAlarmInput (int p0, int p1)
		{
			if (id_ACK_vRetSetWiredAlarmInput_II == IntPtr.Zero)
				id_ACK_vRetSetWiredAlarmInput_II = JNIEnv.GetMethodID (class_ref, "ACK_vRetSetWiredAlarmInput", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_ACK_vRetSetWiredAlarmInput_II, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached-delegate getter for ACK_vRetSetWiredAlarmOut.
		/// </summary>
		static Delegate GetACK_vRetSetWiredAlarmOut_IIHandler ()
		{
			if (cb_ACK_vRetSetWiredAlarmOut_II == null)
				cb_ACK_vRetSetWiredAlarmOut_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_ACK_vRetSetWiredAlarmOut_II);
			return cb_ACK_vRetSetWiredAlarmOut_II;
		}

		/// <summary>
		/// Routes Java's ACK_vRetSetWiredAlarmOut ints to the ISetting behind native__this.
		/// </summary>
		static void n_ACK_vRetSetWiredAlarmOut_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ACK_vRetSetWiredAlarmOut (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Invokes the Java ACK_vRetSetWiredAlarmOut on Handle.
		/// </summary>
		public unsafe void ACK_vRetSetWiredAlarmOut (int p0, int p1)
		{
			if (id_ACK_vRetSetWiredAlarmOut_II == IntPtr.Zero)
				id_ACK_vRetSetWiredAlarmOut_II = JNIEnv.GetMethodID (class_ref, "ACK_vRetSetWiredAlarmOut", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_ACK_vRetSetWiredAlarmOut_II, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for the four-int callback VRetGetUsb. The delegate type grows to two leading
		/// IntPtrs plus four ints.
		/// </summary>
		static Delegate GetVRetGetUsb_IIIIHandler ()
		{
			// Action<IntPtr, IntPtr, int, int, int, int> must match the parameter count and order
			// of n_VRetGetUsb_IIII, or the delegate cannot be built from it.
			if (cb_VRetGetUsb_IIII == null)
				cb_VRetGetUsb_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int>) n_VRetGetUsb_IIII);
			return cb_VRetGetUsb_IIII;
		}

		/// <summary>
		/// Java entry for VRetGetUsb: all four ints are forwarded in order, p0 through p3.
		/// </summary>
		static void n_VRetGetUsb_IIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3)
		{
			global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.VRetGetUsb (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java VRetGetUsb with four int arguments.
		/// </summary>
		public unsafe void VRetGetUsb (int p0, int p1, int p2, int p3)
		{
			// Descriptor (IIII)V: four ints, returning void, which is why the buffer below has
			// four slots.
			if (id_VRetGetUsb_IIII == IntPtr.Zero)
				id_VRetGetUsb_IIII = JNIEnv.GetMethodID (class_ref, "VRetGetUsb", "(IIII)V");
			// Four JValue slots, filled in descriptor order from p0 to p3.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod (Handle, id_VRetGetUsb_IIII, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate getter for a callback whose Java name starts with a lowercase v, while the C#
		/// method is VACK_RecvSetLAMPStatus. The cb_ and id_ fields follow the Java spelling.
		/// </summary>
		static Delegate GetVACK_RecvSetLAMPStatus_IIHandler ()
		{
			if (cb_vACK_RecvSetLAMPStatus_II == null)
				cb_vACK_RecvSetLAMPStatus_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_VACK_RecvSetLAMPStatus_II);
			return cb_vACK_RecvSetLAMPStatus_II;
		}

		/// <summary>
		/// Forwards Java's vACK_RecvSetLAMPStatus call to the managed VACK_RecvSetLAMPStatus,
		/// passing both ints.
		/// </summary>
		static void n_VACK_RecvSetLAMPStatus_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.VACK_RecvSetLAMPStatus (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java method under its Java name vACK_RecvSetLAMPStatus. Only the C# side uses
		/// the capitalised form.
		/// </summary>
		public unsafe void VACK_RecvSetLAMPStatus (int p0, int p1)
		{
			// GetMethodID is case-sensitive, so it must be given the lowercase Java name, not the
			// C# name.
			if (id_vACK_RecvSetLAMPStatus_II == IntPtr.Zero)
				id_vACK_RecvSetLAMPStatus_II = JNIEnv.GetMethodID (class_ref, "vACK_RecvSetLAMPStatus", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_vACK_RecvSetLAMPStatus_II, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for a callback that takes a Java String followed by a single int, so the
		/// delegate has three IntPtrs and one int.
		/// </summary>
		static Delegate GetVRecvGetLAMPStatus_Ljava_lang_String_IHandler ()
		{
			if (cb_vRecvGetLAMPStatus_Ljava_lang_String_I == null)
				cb_vRecvGetLAMPStatus_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_VRecvGetLAMPStatus_Ljava_lang_String_I);
			return cb_vRecvGetLAMPStatus_Ljava_lang_String_I;
		}

		/// <summary>
		/// Converts the Java string handle, then passes the string and p1 to the managed
		/// VRecvGetLAMPStatus.
		/// </summary>
		static void n_VRecvGetLAMPStatus_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// p0 is a managed copy of the Java text, and the caller keeps ownership of native_p0.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.VRecvGetLAMPStatus (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java vRecvGetLAMPStatus with a temporary Java string and one int.
		/// </summary>
		public unsafe void VRecvGetLAMPStatus (string? p0, int p1)
		{
			if (id_vRecvGetLAMPStatus_Ljava_lang_String_I == IntPtr.Zero)
				id_vRecvGetLAMPStatus_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "vRecvGetLAMPStatus", "(Ljava/lang/String;I)V");
			// Creates the Java string for slot 0. It must be released by the DeleteLocalRef after
			// the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_vRecvGetLAMPStatus_Ljava_lang_String_I, __args);
			// Releases the temporary Java string once vRecvGetLAMPStatus has returned.
			JNIEnv.DeleteLocalRef (native_p0);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached-delegate getter for vRecvGetPrepointSurpporte, a String-plus-int callback. The
		/// Java spelling is kept exactly.
		/// </summary>
		static Delegate GetVRecvGetPrepointSurpporte_Ljava_lang_String_IHandler ()
		{
			if (cb_vRecvGetPrepointSurpporte_Ljava_lang_String_I == null)
				cb_vRecvGetPrepointSurpporte_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_VRecvGetPrepointSurpporte_Ljava_lang_String_I);
			return cb_vRecvGetPrepointSurpporte_Ljava_lang_String_I;
		}

		/// <summary>
		/// Converts the Java string and forwards it, with p1, to the managed
		/// VRecvGetPrepointSurpporte.
		/// </summary>
		static void n_VRecvGetPrepointSurpporte_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.VRecvGetPrepointSurpporte (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java vRecvGetPrepointSurpporte. The string is created before the call and
		/// deleted after it.
		/// </summary>
		public unsafe void VRecvGetPrepointSurpporte (string? p0, int p1)
		{
			if (id_vRecvGetPrepointSurpporte_Ljava_lang_String_I == IntPtr.Zero)
				id_vRecvGetPrepointSurpporte_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "vRecvGetPrepointSurpporte", "(Ljava/lang/String;I)V");
			// The Java string made here backs slot 0 for the duration of CallVoidMethod.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_vRecvGetPrepointSurpporte_Ljava_lang_String_I, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for a callback taking a Java String and a Java byte array. Both arrive as
		/// handles, so the delegate is four IntPtrs.
		/// </summary>
		static Delegate GetVRecvSetGPIOStatus_Ljava_lang_String_arrayBHandler ()
		{
			// Action<IntPtr, IntPtr, IntPtr, IntPtr>: environment, object, string handle and array
			// handle, in the order n_VRecvSetGPIOStatus_Ljava_lang_String_arrayB expects.
			if (cb_vRecvSetGPIOStatus_Ljava_lang_String_arrayB == null)
				cb_vRecvSetGPIOStatus_Ljava_lang_String_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_VRecvSetGPIOStatus_Ljava_lang_String_arrayB);
			return cb_vRecvSetGPIOStatus_Ljava_lang_String_arrayB;
		}

		/// <summary>
		/// Java entry for vRecvSetGPIOStatus. Unlike the string-only callbacks, the byte array is
		/// copied into .NET and then written back after the managed call.
		/// </summary>
		static void n_VRecvSetGPIOStatus_Ljava_lang_String_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// GetArray copies the Java byte[] into a new managed byte[], so the implementation
			// works on a copy, not on Java memory.
			byte[]? p1 = (byte[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The managed method may change p1 in place. Those changes sit only in the copy until
			// the write-back below.
			__this.VRecvSetGPIOStatus (p0, p1);
			// After the call, CopyArray writes p1's current bytes back into the Java array, so the
			// Java caller sees any in-place changes. It is skipped when GetArray gave null.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java vRecvSetGPIOStatus with a string and a byte array. Both are turned into
		/// Java objects for the call, and the array's final contents come back into p1.
		/// </summary>
		public unsafe void VRecvSetGPIOStatus (string? p0, byte[]? p1)
		{
			if (id_vRecvSetGPIOStatus_Ljava_lang_String_arrayB == IntPtr.Zero)
				id_vRecvSetGPIOStatus_Ljava_lang_String_arrayB = JNIEnv.GetMethodID (class_ref, "vRecvSetGPIOStatus", "(Ljava/lang/String;[B)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// NewArray creates a Java byte array holding a copy of p1's bytes. This handle is
			// released only in the non-null branch below.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			// Both handles must stay valid until this call returns, which is why any copy-back and
			// cleanup come after it.
			JNIEnv.CallVoidMethod (Handle, id_vRecvSetGPIOStatus_Ljava_lang_String_arrayB, __args);
			// Frees the temporary Java string, whose value is not read back.
			JNIEnv.DeleteLocalRef (native_p0);
			// Copy-back and release happen only when p1 was given.
			if (p1 != null) {
				// CopyArray copies the Java array's contents into p1, so bytes the Java method
				// changed reach the .NET caller. This must happen before the reference is deleted,
				// because the handle is invalid afterward.
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached-delegate getter for vRecvSetLAMPStatus, which takes a String and an int.
		/// </summary>
		static Delegate GetVRecvSetLAMPStatus_Ljava_lang_String_IHandler ()
		{
			if (cb_vRecvSetLAMPStatus_Ljava_lang_String_I == null)
				cb_vRecvSetLAMPStatus_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_VRecvSetLAMPStatus_Ljava_lang_String_I);
			return cb_vRecvSetLAMPStatus_Ljava_lang_String_I;
		}

		/// <summary>
		/// Converts the Java string and forwards it with p1 to the managed VRecvSetLAMPStatus.
		/// </summary>
		static void n_VRecvSetLAMPStatus_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.VRecvSetLAMPStatus (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java vRecvSetLAMPStatus. It has a different Java name and descriptor from
		/// vACK_RecvSetLAMPStatus above, so it uses its own cached ID.
		/// </summary>
		public unsafe void VRecvSetLAMPStatus (string? p0, int p1)
		{
			if (id_vRecvSetLAMPStatus_Ljava_lang_String_I == IntPtr.Zero)
				id_vRecvSetLAMPStatus_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "vRecvSetLAMPStatus", "(Ljava/lang/String;I)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_vRecvSetLAMPStatus_Ljava_lang_String_I, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate getter for the String-plus-int callback vRetAPModeSurpport, spelled exactly as
		/// in Java.
		/// </summary>
		static Delegate GetVRetAPModeSurpport_Ljava_lang_String_IHandler ()
		{
			if (cb_vRetAPModeSurpport_Ljava_lang_String_I == null)
				cb_vRetAPModeSurpport_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_VRetAPModeSurpport_Ljava_lang_String_I);
			return cb_vRetAPModeSurpport_Ljava_lang_String_I;
		}

		/// <summary>
		/// Converts the string and passes it and p1 to the managed VRetAPModeSurpport.
		/// </summary>
		static void n_VRetAPModeSurpport_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.VRetAPModeSurpport (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java vRetAPModeSurpport with a temporary Java string and an int. The string is
		/// deleted after the call.
		/// </summary>
		public unsafe void VRetAPModeSurpport (string? p0, int p1)
		{
			if (id_vRetAPModeSurpport_Ljava_lang_String_I == IntPtr.Zero)
				id_vRetAPModeSurpport_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "vRetAPModeSurpport", "(Ljava/lang/String;I)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_vRetAPModeSurpport_Ljava_lang_String_I, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for a callback whose int comes before its String. The delegate order is
		/// therefore int then IntPtr, the reverse of the String-first handlers.
		/// </summary>
		static Delegate GetVRetAlarmEmailResult_ILjava_lang_String_Handler ()
		{
			// Action<IntPtr, IntPtr, int, IntPtr> follows the Java parameter order: int first,
			// then the string handle.
			if (cb_vRetAlarmEmailResult_ILjava_lang_String_ == null)
				cb_vRetAlarmEmailResult_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_VRetAlarmEmailResult_ILjava_lang_String_);
			return cb_vRetAlarmEmailResult_ILjava_lang_String_;
		}

		/// <summary>
		/// Java entry for vRetAlarmEmailResult. p0 is a plain int and native_p1 is the string
		/// handle to convert.
		/// </summary>
		static void n_VRetAlarmEmailResult_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Here the string is the second argument, so it is p1 that is converted while p0
			// passes through.
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.VRetAlarmEmailResult (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java vRetAlarmEmailResult with an int and a string, in that order.
		/// </summary>
		public unsafe void VRetAlarmEmailResult (int p0, string? p1)
		{
			if (id_vRetAlarmEmailResult_ILjava_lang_String_ == IntPtr.Zero)
				id_vRetAlarmEmailResult_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "vRetAlarmEmailResult", "(ILjava/lang/String;)V");
			// Only p1 needs a Java object. The int goes straight into a JValue.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			// Descriptor (ILjava/lang/String;)V puts the int in slot 0 and the string handle in
			// slot 1. For example, a call with 3 and "x" sends 3, then the handle for "x".
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_vRetAlarmEmailResult_ILjava_lang_String_, __args);
			// Releases the Java string created for p1 after the call returns.
			JNIEnv.DeleteLocalRef (native_p1);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for the six-argument callback vRetAlarmEmailResultWithSMTP. The suffix spells
		/// its parameter list: int, String, int, byte, String array, byte.
		/// </summary>
		static Delegate GetVRetAlarmEmailResultWithSMTP_ILjava_lang_String_IBarrayLjava_lang_String_BHandler ()
		{
			// The Action has eight type arguments: the two leading IntPtrs plus six matching the
			// Java parameters. Java byte maps to sbyte because both are signed 8-bit, so a Java
			// byte of -1 arrives as -1, not 255.
			if (cb_vRetAlarmEmailResultWithSMTP_ILjava_lang_String_IBarrayLjava_lang_String_B == null)
				cb_vRetAlarmEmailResultWithSMTP_ILjava_lang_String_IBarrayLjava_lang_String_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, int, sbyte, IntPtr, sbyte>) n_VRetAlarmEmailResultWithSMTP_ILjava_lang_String_IBarrayLjava_lang_String_B);
			return cb_vRetAlarmEmailResultWithSMTP_ILjava_lang_String_IBarrayLjava_lang_String_B;
		}

		/// <summary>
		/// Java entry for vRetAlarmEmailResultWithSMTP. The two strings and the string array arrive
		/// as handles and are converted, while p0, p2, p3 and p5 pass through as values.
		/// </summary>
		static void n_VRetAlarmEmailResultWithSMTP_ILjava_lang_String_IBarrayLjava_lang_String_B (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, int p2, sbyte p3, IntPtr native_p4, sbyte p5)
		{
			global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the String argument p1 into a managed copy, leaving native_p1 with the
			// caller.
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// GetArray with typeof(string) builds a managed string[] from the Java String[],
			// converting each element.
			string[]? p4 = (string[]?) JNIEnv.GetArray (native_p4, JniHandleOwnership.DoNotTransfer, typeof (string));
			// The managed method may replace elements of p4. Those changes are pushed back to Java
			// on the next lines.
			__this.VRetAlarmEmailResultWithSMTP (p0, p1, p2, p3, p4, p5);
			// When p4 exists, CopyArray writes its current elements back into the Java array, so
			// the Java caller sees replaced entries. Nothing is copied for null.
			if (p4 != null)
				JNIEnv.CopyArray (p4, native_p4);
		}
#pragma warning restore 0169
	}
}
