using System;
using Android.Runtime;

namespace Com.P2p.Core.P2PInterface
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.p2p.core.P2PInterface']/interface[@name='ISetting']"
	[global::Android.Runtime.Register ("com/p2p/core/P2PInterface/ISetting", DoNotGenerateAcw=true)]
	internal partial class ISettingInvoker : global::Java.Lang.Object, global::Com.P2p.Core.P2PInterface.ISetting {

		/// <summary>
		/// Holds the JNI method ID for this Java method. It stays IntPtr.Zero until the first call
		/// looks it up, and the lookup result is reused for every later call on any instance.
		/// </summary>
		static IntPtr id_ACK_vRetSetAutomaticUpgrade_II;
#pragma warning disable 0169
		/// <summary>
		/// Entry point when Java calls into managed code. jnienv and native__this are only valid
		/// for the duration of this call. They must not be stored, because the runtime releases the
		/// local reference when the call returns.
		/// </summary>
		static void n_ACK_vRetSetAutomaticUpgrade_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			// DoNotTransfer leaves ownership of the handle with the JNI frame. GetObject only
			// finds or creates the managed peer and does not release the handle. The trailing !
			// suppresses a nullable warning and performs no check at runtime.
			global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ACK_vRetSetAutomaticUpgrade (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards the call to the Java object behind Handle. Both ints are passed through
		/// unchanged, so any meaning they have is defined by the Java side.
		/// </summary>
		public unsafe void ACK_vRetSetAutomaticUpgrade (int p0, int p1)
		{
			// The method ID is looked up on first use only. The name and the "(II)V" signature
			// (two ints, void return) must match the Java declaration exactly. If either differs,
			// the lookup fails and no call is made. Two threads may both see Zero and both look up
			// the ID, which is harmless because they get the same value.
			if (id_ACK_vRetSetAutomaticUpgrade_II == IntPtr.Zero)
				id_ACK_vRetSetAutomaticUpgrade_II = JNIEnv.GetMethodID (class_ref, "ACK_vRetSetAutomaticUpgrade", "(II)V");
			// The stackalloc length must equal the number of parameters in the JNI signature. Here
			// that is 2 for "(II)V". The buffer lives only on this stack frame, so it is freed
			// automatically when the method returns.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The call runs synchronously on the current thread. Handle must still refer to a live
			// Java object at this point.
			JNIEnv.CallVoidMethod (Handle, id_ACK_vRetSetAutomaticUpgrade_II, __args);
		}

		static IntPtr id_ACK_vRetSetDefenceArea_II;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate the runtime registers as the native implementation. It is kept in a
		/// static field so the same instance is handed out every time, and so the garbage collector
		/// cannot reclaim it while Java still holds a pointer to it.
		/// JNINativeWrapper.CreateDelegate wraps the callback so that managed exceptions are
		/// handled at the boundary and do not unwind through native frames.
		/// </summary>
		static Delegate GetACK_vRetSetDefenceArea_IIHandler ()
		{
			if (cb_ACK_vRetSetDefenceArea_II == null)
				cb_ACK_vRetSetDefenceArea_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_ACK_vRetSetDefenceArea_II);
			return cb_ACK_vRetSetDefenceArea_II;
		}

		/// <summary>
		/// Same callback shape as the other two-int settings. Both ints are passed to the managed
		/// implementation without any checking.
		/// </summary>
		static void n_ACK_vRetSetDefenceArea_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ACK_vRetSetDefenceArea (p0, p1);
		}
#pragma warning restore 0169

		public unsafe void ACK_vRetSetDefenceArea (int p0, int p1)
		{
			if (id_ACK_vRetSetDefenceArea_II == IntPtr.Zero)
				id_ACK_vRetSetDefenceArea_II = JNIEnv.GetMethodID (class_ref, "ACK_vRetSetDefenceArea", "(II)V");
			// Two slots for the two int parameters in "(II)V".
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_ACK_vRetSetDefenceArea_II, __args);
		}

		static IntPtr id_ACK_vRetSetDevicePassword_II;
#pragma warning disable 0169
		static Delegate GetACK_vRetSetDevicePassword_IIHandler ()
		{
			if (cb_ACK_vRetSetDevicePassword_II == null)
				cb_ACK_vRetSetDevicePassword_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_ACK_vRetSetDevicePassword_II);
			return cb_ACK_vRetSetDevicePassword_II;
		}

		static void n_ACK_vRetSetDevicePassword_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ACK_vRetSetDevicePassword (p0, p1);
		}
#pragma warning restore 0169

		public unsafe void ACK_vRetSetDevicePassword (int p0, int p1)
		{
			if (id_ACK_vRetSetDevicePassword_II == IntPtr.Zero)
				id_ACK_vRetSetDevicePassword_II = JNIEnv.GetMethodID (class_ref, "ACK_vRetSetDevicePassword", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_ACK_vRetSetDevicePassword_II, __args);
		}

		static IntPtr id_ACK_vRetSetDeviceTime_II;
#pragma warning disable 0169
		static Delegate GetACK_vRetSetDeviceTime_IIHandler ()
		{
			if (cb_ACK_vRetSetDeviceTime_II == null)
				cb_ACK_vRetSetDeviceTime_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_ACK_vRetSetDeviceTime_II);
			return cb_ACK_vRetSetDeviceTime_II;
		}

		static void n_ACK_vRetSetDeviceTime_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ACK_vRetSetDeviceTime (p0, p1);
		}
#pragma warning restore 0169

		public unsafe void ACK_vRetSetDeviceTime (int p0, int p1)
		{
			if (id_ACK_vRetSetDeviceTime_II == IntPtr.Zero)
				id_ACK_vRetSetDeviceTime_II = JNIEnv.GetMethodID (class_ref, "ACK_vRetSetDeviceTime", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_ACK_vRetSetDeviceTime_II, __args);
		}

		static IntPtr id_ACK_vRetSetGPIO1_0_II;
#pragma warning disable 0169
		static Delegate GetACK_vRetSetGPIO1_0_IIHandler ()
		{
			if (cb_ACK_vRetSetGPIO1_0_II == null)
				cb_ACK_vRetSetGPIO1_0_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_ACK_vRetSetGPIO1_0_II);
			return cb_ACK_vRetSetGPIO1_0_II;
		}

		static void n_ACK_vRetSetGPIO1_0_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ACK_vRetSetGPIO1_0 (p0, p1);
		}
#pragma warning restore 0169

		public unsafe void ACK_vRetSetGPIO1_0 (int p0, int p1)
		{
			if (id_ACK_vRetSetGPIO1_0_II == IntPtr.Zero)
				id_ACK_vRetSetGPIO1_0_II = JNIEnv.GetMethodID (class_ref, "ACK_vRetSetGPIO1_0", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_ACK_vRetSetGPIO1_0_II, __args);
		}

		static IntPtr id_ACK_vRetSetGPIO_II;
#pragma warning disable 0169
		static Delegate GetACK_vRetSetGPIO_IIHandler ()
		{
			if (cb_ACK_vRetSetGPIO_II == null)
				cb_ACK_vRetSetGPIO_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_ACK_vRetSetGPIO_II);
			return cb_ACK_vRetSetGPIO_II;
		}

		static void n_ACK_vRetSetGPIO_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ACK_vRetSetGPIO (p0, p1);
		}
#pragma warning restore 0169

		public unsafe void ACK_vRetSetGPIO (int p0, int p1)
		{
			if (id_ACK_vRetSetGPIO_II == IntPtr.Zero)
				id_ACK_vRetSetGPIO_II = JNIEnv.GetMethodID (class_ref, "ACK_vRetSetGPIO", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_ACK_vRetSetGPIO_II, __args);
		}

		static IntPtr id_ACK_vRetSetImageReverse_II;
#pragma warning disable 0169
		static Delegate GetACK_vRetSetImageReverse_IIHandler ()
		{
			if (cb_ACK_vRetSetImageReverse_II == null)
				cb_ACK_vRetSetImageReverse_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_ACK_vRetSetImageReverse_II);
			return cb_ACK_vRetSetImageReverse_II;
		}

		static void n_ACK_vRetSetImageReverse_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ACK_vRetSetImageReverse (p0, p1);
		}
#pragma warning restore 0169

		public unsafe void ACK_vRetSetImageReverse (int p0, int p1)
		{
			if (id_ACK_vRetSetImageReverse_II == IntPtr.Zero)
				id_ACK_vRetSetImageReverse_II = JNIEnv.GetMethodID (class_ref, "ACK_vRetSetImageReverse", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_ACK_vRetSetImageReverse_II, __args);
		}

		static IntPtr id_ACK_vRetSetInfraredSwitch_II;
#pragma warning disable 0169
		static Delegate GetACK_vRetSetInfraredSwitch_IIHandler ()
		{
			if (cb_ACK_vRetSetInfraredSwitch_II == null)
				cb_ACK_vRetSetInfraredSwitch_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_ACK_vRetSetInfraredSwitch_II);
			return cb_ACK_vRetSetInfraredSwitch_II;
		}

		static void n_ACK_vRetSetInfraredSwitch_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ACK_vRetSetInfraredSwitch (p0, p1);
		}
#pragma warning restore 0169

		public unsafe void ACK_vRetSetInfraredSwitch (int p0, int p1)
		{
			if (id_ACK_vRetSetInfraredSwitch_II == IntPtr.Zero)
				id_ACK_vRetSetInfraredSwitch_II = JNIEnv.GetMethodID (class_ref, "ACK_vRetSetInfraredSwitch", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_ACK_vRetSetInfraredSwitch_II, __args);
		}

		static IntPtr id_ACK_vRetSetInitPassword_II;
#pragma warning disable 0169
		static Delegate GetACK_vRetSetInitPassword_IIHandler ()
		{
			if (cb_ACK_vRetSetInitPassword_II == null)
				cb_ACK_vRetSetInitPassword_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_ACK_vRetSetInitPassword_II);
			return cb_ACK_vRetSetInitPassword_II;
		}

		static void n_ACK_vRetSetInitPassword_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ACK_vRetSetInitPassword (p0, p1);
		}
#pragma warning restore 0169

		public unsafe void ACK_vRetSetInitPassword (int p0, int p1)
		{
			if (id_ACK_vRetSetInitPassword_II == IntPtr.Zero)
				id_ACK_vRetSetInitPassword_II = JNIEnv.GetMethodID (class_ref, "ACK_vRetSetInitPassword", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_ACK_vRetSetInitPassword_II, __args);
		}

		/// <summary>
		/// The suffix encodes the JNI signature (String, int, int). It keeps this field distinct
		/// from any other overload of the same Java method.
		/// </summary>
		static IntPtr id_ACK_vRetSetLEDStatus_Ljava_lang_String_II;
#pragma warning disable 0169
		static Delegate GetACK_vRetSetLEDStatus_Ljava_lang_String_IIHandler ()
		{
			if (cb_ACK_vRetSetLEDStatus_Ljava_lang_String_II == null)
				cb_ACK_vRetSetLEDStatus_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_ACK_vRetSetLEDStatus_Ljava_lang_String_II);
			return cb_ACK_vRetSetLEDStatus_Ljava_lang_String_II;
		}

		/// <summary>
		/// native_p0 is a local reference to a java.lang.String, or IntPtr.Zero when Java passed
		/// null.
		/// </summary>
		static void n_ACK_vRetSetLEDStatus_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// With DoNotTransfer the local reference stays owned by the JNI frame and is not
			// deleted here. A null Java string comes back as a null C# string, despite the !
			// operator, so implementations must accept null for p0.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.ACK_vRetSetLEDStatus (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// p0 may be null. In that case NewString yields IntPtr.Zero and Java receives null.
		/// </summary>
		public unsafe void ACK_vRetSetLEDStatus (string? p0, int p1, int p2)
		{
			if (id_ACK_vRetSetLEDStatus_Ljava_lang_String_II == IntPtr.Zero)
				id_ACK_vRetSetLEDStatus_Ljava_lang_String_II = JNIEnv.GetMethodID (class_ref, "ACK_vRetSetLEDStatus", "(Ljava/lang/String;II)V");
			// This creates a new JNI local reference. It has to exist before the args are built,
			// because the JValue stores only the handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Three slots, matching "(Ljava/lang/String;II)V": the string handle first, then the
			// two ints.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_ACK_vRetSetLEDStatus_Ljava_lang_String_II, __args);
			// The local reference is released right after the call returns. Without this, repeated
			// calls from a long-running native thread would keep filling the JNI local reference
			// table until it overflows. The reference must not be deleted before CallVoidMethod,
			// because Java would then receive a dangling handle.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static IntPtr id_ACK_vRetSetLockInfo_Ljava_lang_String_II;
#pragma warning disable 0169
		static Delegate GetACK_vRetSetLockInfo_Ljava_lang_String_IIHandler ()
		{
			if (cb_ACK_vRetSetLockInfo_Ljava_lang_String_II == null)
				cb_ACK_vRetSetLockInfo_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_ACK_vRetSetLockInfo_Ljava_lang_String_II);
			return cb_ACK_vRetSetLockInfo_Ljava_lang_String_II;
		}

		/// <summary>
		/// Same handling as the LED status callback. The string arrives as a local reference that
		/// the frame owns, and it may be null.
		/// </summary>
		static void n_ACK_vRetSetLockInfo_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java string becomes null here. The ! only silences the compiler warning.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.ACK_vRetSetLockInfo (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// p0 may be null and is passed to Java as null.
		/// </summary>
		public unsafe void ACK_vRetSetLockInfo (string? p0, int p1, int p2)
		{
			if (id_ACK_vRetSetLockInfo_Ljava_lang_String_II == IntPtr.Zero)
				id_ACK_vRetSetLockInfo_Ljava_lang_String_II = JNIEnv.GetMethodID (class_ref, "ACK_vRetSetLockInfo", "(Ljava/lang/String;II)V");
			// This local reference must stay alive through CallVoidMethod and is released
			// immediately afterwards.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_ACK_vRetSetLockInfo_Ljava_lang_String_II, __args);
			// Deleting the reference keeps the local reference table from growing on threads that
			// make many calls.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// The settings that follow all use the plain two-int form "(II)V". Only the two lock and
		/// LED methods above carry a string.
		/// </summary>
		static IntPtr id_ACK_vRetSetNpcSettingsBuzzer_II;
#pragma warning disable 0169
		static Delegate GetACK_vRetSetNpcSettingsBuzzer_IIHandler ()
		{
			if (cb_ACK_vRetSetNpcSettingsBuzzer_II == null)
				cb_ACK_vRetSetNpcSettingsBuzzer_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_ACK_vRetSetNpcSettingsBuzzer_II);
			return cb_ACK_vRetSetNpcSettingsBuzzer_II;
		}

		static void n_ACK_vRetSetNpcSettingsBuzzer_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ACK_vRetSetNpcSettingsBuzzer (p0, p1);
		}
#pragma warning restore 0169

		public unsafe void ACK_vRetSetNpcSettingsBuzzer (int p0, int p1)
		{
			if (id_ACK_vRetSetNpcSettingsBuzzer_II == IntPtr.Zero)
				id_ACK_vRetSetNpcSettingsBuzzer_II = JNIEnv.GetMethodID (class_ref, "ACK_vRetSetNpcSettingsBuzzer", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_ACK_vRetSetNpcSettingsBuzzer_II, __args);
		}

		static IntPtr id_ACK_vRetSetNpcSettingsMotion_II;
#pragma warning disable 0169
		static Delegate GetACK_vRetSetNpcSettingsMotion_IIHandler ()
		{
			if (cb_ACK_vRetSetNpcSettingsMotion_II == null)
				cb_ACK_vRetSetNpcSettingsMotion_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_ACK_vRetSetNpcSettingsMotion_II);
			return cb_ACK_vRetSetNpcSettingsMotion_II;
		}

		static void n_ACK_vRetSetNpcSettingsMotion_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ACK_vRetSetNpcSettingsMotion (p0, p1);
		}
#pragma warning restore 0169

		public unsafe void ACK_vRetSetNpcSettingsMotion (int p0, int p1)
		{
			if (id_ACK_vRetSetNpcSettingsMotion_II == IntPtr.Zero)
				id_ACK_vRetSetNpcSettingsMotion_II = JNIEnv.GetMethodID (class_ref, "ACK_vRetSetNpcSettingsMotion", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_ACK_vRetSetNpcSettingsMotion_II, __args);
		}

		static IntPtr id_ACK_vRetSetNpcSettingsMotionSens_II;
#pragma warning disable 0169
		static Delegate GetACK_vRetSetNpcSettingsMotionSens_IIHandler ()
		{
			if (cb_ACK_vRetSetNpcSettingsMotionSens_II == null)
				cb_ACK_vRetSetNpcSettingsMotionSens_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_ACK_vRetSetNpcSettingsMotionSens_II);
			return cb_ACK_vRetSetNpcSettingsMotionSens_II;
		}

		static void n_ACK_vRetSetNpcSettingsMotionSens_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ACK_vRetSetNpcSettingsMotionSens (p0, p1);
		}
#pragma warning restore 0169

		public unsafe void ACK_vRetSetNpcSettingsMotionSens (int p0, int p1)
		{
			if (id_ACK_vRetSetNpcSettingsMotionSens_II == IntPtr.Zero)
				id_ACK_vRetSetNpcSettingsMotionSens_II = JNIEnv.GetMethodID (class_ref, "ACK_vRetSetNpcSettingsMotionSens", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_ACK_vRetSetNpcSettingsMotionSens_II, __args);
		}

		static IntPtr id_ACK_vRetSetNpcSettingsNetType_II;
#pragma warning disable 0169
		static Delegate GetACK_vRetSetNpcSettingsNetType_IIHandler ()
		{
			if (cb_ACK_vRetSetNpcSettingsNetType_II == null)
				cb_ACK_vRetSetNpcSettingsNetType_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_ACK_vRetSetNpcSettingsNetType_II);
			return cb_ACK_vRetSetNpcSettingsNetType_II;
		}

		static void n_ACK_vRetSetNpcSettingsNetType_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ACK_vRetSetNpcSettingsNetType (p0, p1);
		}
#pragma warning restore 0169

		public unsafe void ACK_vRetSetNpcSettingsNetType (int p0, int p1)
		{
			if (id_ACK_vRetSetNpcSettingsNetType_II == IntPtr.Zero)
				id_ACK_vRetSetNpcSettingsNetType_II = JNIEnv.GetMethodID (class_ref, "ACK_vRetSetNpcSettingsNetType", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_ACK_vRetSetNpcSettingsNetType_II, __args);
		}

		static IntPtr id_ACK_vRetSetNpcSettingsRecordPlanTime_II;
#pragma warning disable 0169
		static Delegate GetACK_vRetSetNpcSettingsRecordPlanTime_IIHandler ()
		{
			if (cb_ACK_vRetSetNpcSettingsRecordPlanTime_II == null)
				cb_ACK_vRetSetNpcSettingsRecordPlanTime_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_ACK_vRetSetNpcSettingsRecordPlanTime_II);
			return cb_ACK_vRetSetNpcSettingsRecordPlanTime_II;
		}

		static void n_ACK_vRetSetNpcSettingsRecordPlanTime_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ACK_vRetSetNpcSettingsRecordPlanTime (p0, p1);
		}
#pragma warning restore 0169

		public unsafe void ACK_vRetSetNpcSettingsRecordPlanTime (int p0, int p1)
		{
			if (id_ACK_vRetSetNpcSettingsRecordPlanTime_II == IntPtr.Zero)
				id_ACK_vRetSetNpcSettingsRecordPlanTime_II = JNIEnv.GetMethodID (class_ref, "ACK_vRetSetNpcSettingsRecordPlanTime", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_ACK_vRetSetNpcSettingsRecordPlanTime_II, __args);
		}

		static IntPtr id_ACK_vRetSetNpcSettingsRecordTime_II;
#pragma warning disable 0169
		static Delegate GetACK_vRetSetNpcSettingsRecordTime_IIHandler ()
		{
			if (cb_ACK_vRetSetNpcSettingsRecordTime_II == null)
				cb_ACK_vRetSetNpcSettingsRecordTime_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_ACK_vRetSetNpcSettingsRecordTime_II);
			return cb_ACK_vRetSetNpcSettingsRecordTime_II;
		}

		static void n_ACK_vRetSetNpcSettingsRecordTime_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ACK_vRetSetNpcSettingsRecordTime (p0, p1);
		}
#pragma warning restore 0169

		public unsafe void ACK_vRetSetNpcSettingsRecordTime (int p0, int p1)
		{
			if (id_ACK_vRetSetNpcSettingsRecordTime_II == IntPtr.Zero)
				id_ACK_vRetSetNpcSettingsRecordTime_II = JNIEnv.GetMethodID (class_ref, "ACK_vRetSetNpcSettingsRecordTime", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_ACK_vRetSetNpcSettingsRecordTime_II, __args);
		}

		static IntPtr id_ACK_vRetSetNpcSettingsRecordType_II;
#pragma warning disable 0169
		static Delegate GetACK_vRetSetNpcSettingsRecordType_IIHandler ()
		{
			if (cb_ACK_vRetSetNpcSettingsRecordType_II == null)
				cb_ACK_vRetSetNpcSettingsRecordType_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_ACK_vRetSetNpcSettingsRecordType_II);
			return cb_ACK_vRetSetNpcSettingsRecordType_II;
		}

		static void n_ACK_vRetSetNpcSettingsRecordType_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ACK_vRetSetNpcSettingsRecordType (p0, p1);
		}
#pragma warning restore 0169

		public unsafe void ACK_vRetSetNpcSettingsRecordType (int p0, int p1)
		{
			if (id_ACK_vRetSetNpcSettingsRecordType_II == IntPtr.Zero)
				id_ACK_vRetSetNpcSettingsRecordType_II = JNIEnv.GetMethodID (class_ref, "ACK_vRetSetNpcSettingsRecordType", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_ACK_vRetSetNpcSettingsRecordType_II, __args);
		}

		static IntPtr id_ACK_vRetSetNpcSettingsVideoFormat_II;
#pragma warning disable 0169
		static Delegate GetACK_vRetSetNpcSettingsVideoFormat_IIHandler ()
		{
			if (cb_ACK_vRetSetNpcSettingsVideoFormat_II == null)
				cb_ACK_vRetSetNpcSettingsVideoFormat_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_ACK_vRetSetNpcSettingsVideoFormat_II);
			return cb_ACK_vRetSetNpcSettingsVideoFormat_II;
		}

		static void n_ACK_vRetSetNpcSettingsVideoFormat_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ACK_vRetSetNpcSettingsVideoFormat (p0, p1);
		}
#pragma warning restore 0169

		public unsafe void ACK_vRetSetNpcSettingsVideoFormat (int p0, int p1)
		{
			if (id_ACK_vRetSetNpcSettingsVideoFormat_II == IntPtr.Zero)
				id_ACK_vRetSetNpcSettingsVideoFormat_II = JNIEnv.GetMethodID (class_ref, "ACK_vRetSetNpcSettingsVideoFormat", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_ACK_vRetSetNpcSettingsVideoFormat_II, __args);
		}

		static IntPtr id_ACK_vRetSetNpcSettingsVideoVolume_II;
#pragma warning disable 0169
		static Delegate GetACK_vRetSetNpcSettingsVideoVolume_IIHandler ()
		{
			if (cb_ACK_vRetSetNpcSettingsVideoVolume_II == null)
				cb_ACK_vRetSetNpcSettingsVideoVolume_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_ACK_vRetSetNpcSettingsVideoVolume_II);
			return cb_ACK_vRetSetNpcSettingsVideoVolume_II;
		}

		static void n_ACK_vRetSetNpcSettingsVideoVolume_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ACK_vRetSetNpcSettingsVideoVolume (p0, p1);
		}
#pragma warning restore 0169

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
		/// The delegate is cached in a static field so one instance is reused and stays reachable
		/// for as long as Java may call through it.
		/// </summary>
		static Delegate GetACK_vRetSetPIRLight_IIHandler ()
		{
			if (cb_ACK_vRetSetPIRLight_II == null)
				cb_ACK_vRetSetPIRLight_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_ACK_vRetSetPIRLight_II);
			return cb_ACK_vRetSetPIRLight_II;
		}
	}
}
