/*
 * Wraps a Java object that implements com.p2p.core.P2PInterface.ISetting so managed code can hold
 * and call it as ISetting. The constructor checks the handle's Java type, then keeps the object's
 * runtime class as a global JNI reference. That class reference is the shared state:
 * ThresholdClass reports it, ACK_OpenDoor resolves its method ID against it, and Dispose releases
 * it, so calls into Java belong between construction and disposal. In the other direction, static
 * n_ callbacks take an incoming JNI handle, find the managed ISetting for it and forward the
 * arguments. Below that sits a long run of paired static delegate and per-instance method-ID
 * fields, one pair per Java method signature.
 */
using System;
using Android.Runtime;

namespace Com.P2p.Core.P2PInterface {
	[Register ("com/p2p/core/P2PInterface/ISetting", DoNotGenerateAcw=true)]
	internal partial class ISettingInvoker : Java.Lang.Object, ISetting {

		/// <summary>
		/// Global JNI reference to the wrapped object's own runtime class, not to the interface.
		/// The constructor creates it and Dispose deletes it, after which it reads IntPtr.Zero.
		/// Method IDs such as id_ACK_OpenDoor_II are looked up against it, so they belong to the
		/// concrete Java class.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hands the runtime class held in class_ref to the Java.Lang.Object base. After Dispose
		/// this returns IntPtr.Zero.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Names this invoker as the managed type paired with ThresholdClass, rather than the
		/// ISetting interface.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (ISettingInvoker); }
		}

		/// <summary>
		/// Maps a raw JNI handle to a managed ISetting through Java.Lang.Object.GetObject. transfer
		/// tells the runtime whether the caller's reference is taken over or left with the caller.
		/// </summary>
		public static ISetting GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<ISetting> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so it executes before any peer state
		/// exists. A handle whose Java object is not an instance of java_class_ref is rejected
		/// here. The InvalidCastException names both the object's real Java class and the expected
		/// interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle),
						"com.p2p.core.P2PInterface.ISetting"));
			// The handle comes back unchanged, so the call can sit directly in the base(...)
			// argument list.
			return handle;
		}

		/// <summary>
		/// Releases the class reference before the base releases the instance handle. Zeroing the
		/// field makes a repeated Dispose skip the delete, because the IntPtr.Zero check fails on
		/// the second pass.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Without this reset, a second Dispose would delete the same global reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first through the base call. A wrong Java type therefore throws before
		/// GetObjectClass is reached, and no global reference is left behind.
		/// </summary>
		public ISettingInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid in the current JNI
			// frame. It is promoted to a global reference so it outlives this call, then the local
			// one is freed so it does not occupy a slot in the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static cache for the native-callable delegate of ACK_OpenDoor(int, int). Because the
		/// field is static, one delegate is shared by every instance and stays reachable for as
		/// long as the type is loaded.
		/// </summary>
		static Delegate cb_ACK_OpenDoor_II;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate lazily on the first request and returns the cached one afterwards.
		/// JNINativeWrapper.CreateDelegate wraps n_ACK_OpenDoor_II, whose Action shape must match
		/// the Java method's JNI arguments: the environment, the object, then two ints.
		/// </summary>
		static Delegate GetACK_OpenDoor_IIHandler ()
		{
			if (cb_ACK_OpenDoor_II == null)
				cb_ACK_OpenDoor_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_ACK_OpenDoor_II);
			return cb_ACK_OpenDoor_II;
		}

		/// <summary>
		/// Entry point for calls that arrive from Java. jnienv is the JNI environment and
		/// native__this is the Java object. The managed peer is resolved from that handle, and p0
		/// and p1 are passed on in the same order.
		/// </summary>
		static void n_ACK_OpenDoor_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			// DoNotTransfer leaves native__this owned by the caller's JNI frame, so the runtime
			// does not release it when the peer lookup is done.
			Com.P2p.Core.P2PInterface.ISetting __this = Java.Lang.Object.GetObject<Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ACK_OpenDoor (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method-ID cache. It stays IntPtr.Zero until the first ACK_OpenDoor call
		/// resolves it against class_ref.
		/// </summary>
		IntPtr id_ACK_OpenDoor_II;
		/// <summary>
		/// Calls the Java ACK_OpenDoor on the wrapped object. On first use it resolves the ID with
		/// signature "(II)V", meaning two ints and a void return. Later calls reuse the cached ID.
		/// class_ref must still be live for that first lookup, because after Dispose it is
		/// IntPtr.Zero.
		/// </summary>
		public unsafe void ACK_OpenDoor (int p0, int p1)
		{
			if (id_ACK_OpenDoor_II == IntPtr.Zero)
				id_ACK_OpenDoor_II = JNIEnv.GetMethodID (class_ref, "ACK_OpenDoor", "(II)V");
			// Two JValue slots are allocated on the stack and freed when the method returns. Their
			// order must follow the signature: slot 0 becomes the first int and slot 1 the second.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// CallVoidMethod dispatches virtually on Handle, so an override in the object's
			// concrete Java class is the one that runs.
			JNIEnv.CallVoidMethod (Handle, id_ACK_OpenDoor_II, __args);
		}

		/// <summary>
		/// Same static delegate cache for ACK_VRetGetLed. The name suffix Ljava_lang_String_II
		/// encodes the Java parameters String, int, int.
		/// </summary>
		static Delegate cb_ACK_VRetGetLed_Ljava_lang_String_II;
#pragma warning disable 0169
		/// <summary>
		/// The Action shape mirrors that signature. After the environment and object handles, a
		/// third IntPtr carries the Java String as a JNI reference, followed by the two ints.
		/// </summary>
		static Delegate GetACK_VRetGetLed_Ljava_lang_String_IIHandler ()
		{
			if (cb_ACK_VRetGetLed_Ljava_lang_String_II == null)
				cb_ACK_VRetGetLed_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_ACK_VRetGetLed_Ljava_lang_String_II);
			return cb_ACK_VRetGetLed_Ljava_lang_String_II;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method-ID slot for ACK_VRetGetLed with the String, int, int signature. It
		/// starts at IntPtr.Zero.
		/// </summary>
		IntPtr id_ACK_VRetGetLed_Ljava_lang_String_II;

		static Delegate cb_ACK_VRetGetNvrInfo_Ljava_lang_String_II;
		IntPtr id_ACK_VRetGetNvrInfo_Ljava_lang_String_II;
		static Delegate cb_ACK_VRetGetNvrIpcList_II;
		IntPtr id_ACK_VRetGetNvrIpcList_II;
		static Delegate cb_ACK_VRetGetPresetPos_II;
		IntPtr id_ACK_VRetGetPresetPos_II;
		static Delegate cb_ACK_VRetSetKeepClient_Ljava_lang_String_II;
		IntPtr id_ACK_VRetSetKeepClient_Ljava_lang_String_II;
		static Delegate cb_ACK_VRetSetLed_Ljava_lang_String_II;
		IntPtr id_ACK_VRetSetLed_Ljava_lang_String_II;
		static Delegate cb_ACK_VRetSetVisitorDevicePassword_II;
		IntPtr id_ACK_VRetSetVisitorDevicePassword_II;
		static Delegate cb_ACK_vResult_Ljava_lang_String_I;
		IntPtr id_ACK_vResult_Ljava_lang_String_I;
		static Delegate cb_ACK_vRetCancelDeviceUpdate_II;
		IntPtr id_ACK_vRetCancelDeviceUpdate_II;
		/// <summary>
		/// The trailing underscore ends a class name in the suffix. IILjava_lang_String_ therefore
		/// reads as int, int, String, in that order.
		/// </summary>
		static Delegate cb_ACK_vRetCheckDevicePassword_IILjava_lang_String_;
		IntPtr id_ACK_vRetCheckDevicePassword_IILjava_lang_String_;
		static Delegate cb_ACK_vRetCheckDeviceUpdate_II;
		IntPtr id_ACK_vRetCheckDeviceUpdate_II;
		static Delegate cb_ACK_vRetClearDefenceAreaState_II;
		IntPtr id_ACK_vRetClearDefenceAreaState_II;
		static Delegate cb_ACK_vRetCustomCmd_II;
		IntPtr id_ACK_vRetCustomCmd_II;
		static Delegate cb_ACK_vRetDoDeviceUpdate_II;
		IntPtr id_ACK_vRetDoDeviceUpdate_II;
		static Delegate cb_ACK_vRetGetAlarmBindId_II;
		IntPtr id_ACK_vRetGetAlarmBindId_II;
		static Delegate cb_ACK_vRetGetAlarmCenter_II;
		IntPtr id_ACK_vRetGetAlarmCenter_II;
		static Delegate cb_ACK_vRetGetAlarmEmail_II;
		IntPtr id_ACK_vRetGetAlarmEmail_II;
		static Delegate cb_ACK_vRetGetApIsWifiSetting_Ljava_lang_String_II;
		IntPtr id_ACK_vRetGetApIsWifiSetting_Ljava_lang_String_II;
		static Delegate cb_ACK_vRetGetDefenceArea_II;
		IntPtr id_ACK_vRetGetDefenceArea_II;
		static Delegate cb_ACK_vRetGetDefenceStates_Ljava_lang_String_II;
		IntPtr id_ACK_vRetGetDefenceStates_Ljava_lang_String_II;
		static Delegate cb_ACK_vRetGetDefenceWorkGroup_II;
		IntPtr id_ACK_vRetGetDefenceWorkGroup_II;
		static Delegate cb_ACK_vRetGetDeviceTime_II;
		IntPtr id_ACK_vRetGetDeviceTime_II;
		static Delegate cb_ACK_vRetGetDeviceVersion_II;
		IntPtr id_ACK_vRetGetDeviceVersion_II;
		static Delegate cb_ACK_vRetGetFTPInfo_II;
		IntPtr id_ACK_vRetGetFTPInfo_II;
		static Delegate cb_ACK_vRetGetLockInfo_Ljava_lang_String_II;
		IntPtr id_ACK_vRetGetLockInfo_Ljava_lang_String_II;
		static Delegate cb_ACK_vRetGetNpcSettings_Ljava_lang_String_II;
		IntPtr id_ACK_vRetGetNpcSettings_Ljava_lang_String_II;
		static Delegate cb_ACK_vRetGetPIRLight_II;
		IntPtr id_ACK_vRetGetPIRLight_II;
		static Delegate cb_ACK_vRetGetRecordFileList_II;
		IntPtr id_ACK_vRetGetRecordFileList_II;
		static Delegate cb_ACK_vRetGetSDCard_II;
		IntPtr id_ACK_vRetGetSDCard_II;
		static Delegate cb_ACK_vRetGetSensorSwitchs_II;
		IntPtr id_ACK_vRetGetSensorSwitchs_II;
		static Delegate cb_ACK_vRetGetVideoQuality_II;
		IntPtr id_ACK_vRetGetVideoQuality_II;
		static Delegate cb_ACK_vRetGetWifiList_II;
		IntPtr id_ACK_vRetGetWifiList_II;
		static Delegate cb_ACK_vRetMessage_II;
		IntPtr id_ACK_vRetMessage_II;
		static Delegate cb_ACK_vRetSdFormat_II;
		IntPtr id_ACK_vRetSdFormat_II;
		static Delegate cb_ACK_vRetSetAlarmBindId_II;
		IntPtr id_ACK_vRetSetAlarmBindId_II;
		static Delegate cb_ACK_vRetSetAlarmCenter_II;
		IntPtr id_ACK_vRetSetAlarmCenter_II;
		static Delegate cb_ACK_vRetSetAlarmEmail_II;
		IntPtr id_ACK_vRetSetAlarmEmail_II;
		static Delegate cb_ACK_vRetSetApStaWifiInfo_Ljava_lang_String_II;
		IntPtr id_ACK_vRetSetApStaWifiInfo_Ljava_lang_String_II;
		static Delegate cb_ACK_vRetSetApStart_Ljava_lang_String_II;
		IntPtr id_ACK_vRetSetApStart_Ljava_lang_String_II;
		static Delegate cb_ACK_vRetSetAutomaticUpgrade_II;
		IntPtr id_ACK_vRetSetAutomaticUpgrade_II;
		static Delegate cb_ACK_vRetSetDefenceArea_II;
		IntPtr id_ACK_vRetSetDefenceArea_II;
		static Delegate cb_ACK_vRetSetDevicePassword_II;
		IntPtr id_ACK_vRetSetDevicePassword_II;
		static Delegate cb_ACK_vRetSetDeviceTime_II;
		IntPtr id_ACK_vRetSetDeviceTime_II;
		/// <summary>
		/// The parameter suffix is the final II, read as two ints. Everything before it, including
		/// 1_0, is part of the method name.
		/// </summary>
		static Delegate cb_ACK_vRetSetGPIO1_0_II;
		IntPtr id_ACK_vRetSetGPIO1_0_II;
		static Delegate cb_ACK_vRetSetGPIO_II;
		IntPtr id_ACK_vRetSetGPIO_II;
		static Delegate cb_ACK_vRetSetImageReverse_II;
		IntPtr id_ACK_vRetSetImageReverse_II;
		static Delegate cb_ACK_vRetSetInfraredSwitch_II;
		IntPtr id_ACK_vRetSetInfraredSwitch_II;
		static Delegate cb_ACK_vRetSetInitPassword_II;
		IntPtr id_ACK_vRetSetInitPassword_II;
		static Delegate cb_ACK_vRetSetLEDStatus_Ljava_lang_String_II;
		IntPtr id_ACK_vRetSetLEDStatus_Ljava_lang_String_II;
		static Delegate cb_ACK_vRetSetLockInfo_Ljava_lang_String_II;
		IntPtr id_ACK_vRetSetLockInfo_Ljava_lang_String_II;
		static Delegate cb_ACK_vRetSetNpcSettingsBuzzer_II;
		IntPtr id_ACK_vRetSetNpcSettingsBuzzer_II;
		static Delegate cb_ACK_vRetSetNpcSettingsMotion_II;
		IntPtr id_ACK_vRetSetNpcSettingsMotion_II;
		static Delegate cb_ACK_vRetSetNpcSettingsMotionSens_II;
		IntPtr id_ACK_vRetSetNpcSettingsMotionSens_II;
		static Delegate cb_ACK_vRetSetNpcSettingsNetType_II;
		IntPtr id_ACK_vRetSetNpcSettingsNetType_II;
		static Delegate cb_ACK_vRetSetNpcSettingsRecordPlanTime_II;
		IntPtr id_ACK_vRetSetNpcSettingsRecordPlanTime_II;
		static Delegate cb_ACK_vRetSetNpcSettingsRecordTime_II;
		IntPtr id_ACK_vRetSetNpcSettingsRecordTime_II;
		static Delegate cb_ACK_vRetSetNpcSettingsRecordType_II;
		IntPtr id_ACK_vRetSetNpcSettingsRecordType_II;
		static Delegate cb_ACK_vRetSetNpcSettingsVideoFormat_II;
		IntPtr id_ACK_vRetSetNpcSettingsVideoFormat_II;
		static Delegate cb_ACK_vRetSetNpcSettingsVideoVolume_II;
		IntPtr id_ACK_vRetSetNpcSettingsVideoVolume_II;
		static Delegate cb_ACK_vRetSetPIRLight_II;
		IntPtr id_ACK_vRetSetPIRLight_II;
		static Delegate cb_ACK_vRetSetPreRecord_II;
		IntPtr id_ACK_vRetSetPreRecord_II;
		static Delegate cb_ACK_vRetSetRemoteDefence_Ljava_lang_String_II;
		IntPtr id_ACK_vRetSetRemoteDefence_Ljava_lang_String_II;
		static Delegate cb_ACK_vRetSetRemoteRecord_II;
		IntPtr id_ACK_vRetSetRemoteRecord_II;
		static Delegate cb_ACK_vRetSetSensorSwitchs_II;
		IntPtr id_ACK_vRetSetSensorSwitchs_II;
		static Delegate cb_ACK_vRetSetTimeZone_II;
		IntPtr id_ACK_vRetSetTimeZone_II;
		static Delegate cb_ACK_vRetSetVideoQuality_II;
		IntPtr id_ACK_vRetSetVideoQuality_II;
		static Delegate cb_ACK_vRetSetWifi_II;
		IntPtr id_ACK_vRetSetWifi_II;
		static Delegate cb_ACK_vRetSetWiredAlarmInput_II;
		IntPtr id_ACK_vRetSetWiredAlarmInput_II;
		static Delegate cb_ACK_vRetSetWiredAlarmOut_II;
		IntPtr id_ACK_vRetSetWiredAlarmOut_II;
		/// <summary>
		/// IIII encodes four int parameters, so a delegate here would carry four ints after the two
		/// JNI handles.
		/// </summary>
		static Delegate cb_VRetGetUsb_IIII;
		IntPtr id_VRetGetUsb_IIII;
		static Delegate cb_vACK_RecvSetLAMPStatus_II;
		IntPtr id_vACK_RecvSetLAMPStatus_II;
		static Delegate cb_vRecvGetLAMPStatus_Ljava_lang_String_I;
		IntPtr id_vRecvGetLAMPStatus_Ljava_lang_String_I;
		static Delegate cb_vRecvGetPrepointSurpporte_Ljava_lang_String_I;
		IntPtr id_vRecvGetPrepointSurpporte_Ljava_lang_String_I;
		static Delegate cb_vRecvSetGPIOStatus_Ljava_lang_String_arrayB;
		IntPtr id_vRecvSetGPIOStatus_Ljava_lang_String_arrayB;
		static Delegate cb_vRecvSetLAMPStatus_Ljava_lang_String_I;
		IntPtr id_vRecvSetLAMPStatus_Ljava_lang_String_I;
		static Delegate cb_vRetAPModeSurpport_Ljava_lang_String_I;
		IntPtr id_vRetAPModeSurpport_Ljava_lang_String_I;
		static Delegate cb_vRetAlarmEmailResult_ILjava_lang_String_;
		IntPtr id_vRetAlarmEmailResult_ILjava_lang_String_;
		/// <summary>
		/// Worked decoding of a long suffix: ILjava_lang_String_IBarrayLjava_lang_String_B reads as
		/// int, String, int, byte, String[], byte, which is six parameters.
		/// </summary>
		static Delegate cb_vRetAlarmEmailResultWithSMTP_ILjava_lang_String_IBarrayLjava_lang_String_B;
		IntPtr id_vRetAlarmEmailResultWithSMTP_ILjava_lang_String_IBarrayLjava_lang_String_B;
		static Delegate cb_vRetAlarmPresetMotorPos_arrayB;
		IntPtr id_vRetAlarmPresetMotorPos_arrayB;
		/// <summary>
		/// IIIarrayLjava_lang_String_ reads as int, int, int, then a String array.
		/// </summary>
		static Delegate cb_vRetBindAlarmIdResult_IIIarrayLjava_lang_String_;
		IntPtr id_vRetBindAlarmIdResult_IIIarrayLjava_lang_String_;
		static Delegate cb_vRetCancelDeviceUpdate_I;
		IntPtr id_vRetCancelDeviceUpdate_I;
		static Delegate cb_vRetCheckDeviceUpdate_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_;
		IntPtr id_vRetCheckDeviceUpdate_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_;
		static Delegate cb_vRetClearDefenceAreaState_I;
		IntPtr id_vRetClearDefenceAreaState_I;
		static Delegate cb_vRetCustomCmd_IIarrayB;
		IntPtr id_vRetCustomCmd_IIarrayB;
		static Delegate cb_vRetDefenceAreaName_Ljava_lang_String_arrayB;
		IntPtr id_vRetDefenceAreaName_Ljava_lang_String_arrayB;
		/// <summary>
		/// Ljava_util_ArrayList_ encodes a java.util.ArrayList parameter. The full list is int,
		/// ArrayList, int, int.
		/// </summary>
		static Delegate cb_vRetDefenceAreaResult_ILjava_util_ArrayList_II;
		IntPtr id_vRetDefenceAreaResult_ILjava_util_ArrayList_II;
		static Delegate cb_vRetDefenceFrag_Ljava_lang_String_I;
		IntPtr id_vRetDefenceFrag_Ljava_lang_String_I;
		static Delegate cb_vRetDefenceSwitchStatus_I;
		IntPtr id_vRetDefenceSwitchStatus_I;
		static Delegate cb_vRetDefenceSwitchStatusResult_arrayB;
		IntPtr id_vRetDefenceSwitchStatusResult_arrayB;
		static Delegate cb_vRetDeleteDeviceAlarmID_Ljava_lang_String_II;
		IntPtr id_vRetDeleteDeviceAlarmID_Ljava_lang_String_II;
		/// <summary>
		/// arrayI encodes an int[]. The list reads int, int, int, int[].
		/// </summary>
		static Delegate cb_vRetDeviceLanguege_IIIarrayI;
		IntPtr id_vRetDeviceLanguege_IIIarrayI;
		/// <summary>
		/// With no suffix after the name, the Java method takes no parameters.
		/// </summary>
		static Delegate cb_vRetDeviceNotSupport;
		IntPtr id_vRetDeviceNotSupport;
		static Delegate cb_vRetDeviceNotSupportAlarmCenter;
		IntPtr id_vRetDeviceNotSupportAlarmCenter;
		static Delegate cb_vRetDeviceType_Ljava_lang_String_II;
		IntPtr id_vRetDeviceType_Ljava_lang_String_II;
		static Delegate cb_vRetDoDeviceUpdate_Ljava_lang_String_II;
		IntPtr id_vRetDoDeviceUpdate_Ljava_lang_String_II;
		static Delegate cb_vRetFTPConfigInfo_Ljava_lang_String_arrayB;
		IntPtr id_vRetFTPConfigInfo_Ljava_lang_String_arrayB;
		/// <summary>
		/// IarrayBI reads as int, byte[], int. The array marker applies only to the B right after
		/// it.
		/// </summary>
		static Delegate cb_vRetFishEyeData_IarrayBI;
		IntPtr id_vRetFishEyeData_IarrayBI;
		static Delegate cb_vRetFishInfo_Ljava_lang_String_arrayB;
		IntPtr id_vRetFishInfo_Ljava_lang_String_arrayB;
		static Delegate cb_vRetFocusZoom_Ljava_lang_String_I;
		IntPtr id_vRetFocusZoom_Ljava_lang_String_I;
		static Delegate cb_vRetGPIOStatus_Ljava_lang_String_arrayB;
		IntPtr id_vRetGPIOStatus_Ljava_lang_String_arrayB;
		static Delegate cb_vRetGetAlarmCenter_IILjava_lang_String_ILjava_lang_String_;
		IntPtr id_vRetGetAlarmCenter_IILjava_lang_String_ILjava_lang_String_;
		static Delegate cb_vRetGetAllarmImage_ILjava_lang_String_I;
		IntPtr id_vRetGetAllarmImage_ILjava_lang_String_I;
		static Delegate cb_vRetGetApIsWifiSetting_Ljava_lang_String_arrayB;
		IntPtr id_vRetGetApIsWifiSetting_Ljava_lang_String_arrayB;
		static Delegate cb_vRetGetAudioDeviceType_I;
		IntPtr id_vRetGetAudioDeviceType_I;
		static Delegate cb_vRetGetAutoSnapshotSwitch_I;
		IntPtr id_vRetGetAutoSnapshotSwitch_I;
		static Delegate cb_vRetGetAutomaticUpgrade_I;
		IntPtr id_vRetGetAutomaticUpgrade_I;
		static Delegate cb_vRetGetBuzzerResult_I;
		IntPtr id_vRetGetBuzzerResult_I;
		static Delegate cb_vRetGetDefenceSwitch_I;
		IntPtr id_vRetGetDefenceSwitch_I;
		static Delegate cb_vRetGetDefenceWorkGroup_Ljava_lang_String_arrayB;
		IntPtr id_vRetGetDefenceWorkGroup_Ljava_lang_String_arrayB;
		static Delegate cb_vRetGetDeviceTimeResult_Ljava_lang_String_;
		IntPtr id_vRetGetDeviceTimeResult_Ljava_lang_String_;
		static Delegate cb_vRetGetDeviceVersion_ILjava_lang_String_III;
		IntPtr id_vRetGetDeviceVersion_ILjava_lang_String_III;
		static Delegate cb_vRetGetFocusZoom_Ljava_lang_String_II;
		IntPtr id_vRetGetFocusZoom_Ljava_lang_String_II;
		/// <summary>
		/// IarrayLjava_lang_String_arrayIarrayIZ decodes to int, String[], int[], int[], boolean. Z
		/// is the JNI letter for boolean.
		/// </summary>
		static Delegate cb_vRetGetFriendStatus_IarrayLjava_lang_String_arrayIarrayIZ;
		IntPtr id_vRetGetFriendStatus_IarrayLjava_lang_String_arrayIarrayIZ;
		static Delegate cb_vRetGetGPIO_Ljava_lang_String_II;
		IntPtr id_vRetGetGPIO_Ljava_lang_String_II;
		static Delegate cb_vRetGetIRLEDResult_I;
		IntPtr id_vRetGetIRLEDResult_I;
		static Delegate cb_vRetGetImageReverseResult_I;
		IntPtr id_vRetGetImageReverseResult_I;
		/// <summary>
		/// The longest suffix decodes to int, String[], five int[] in a row, byte, long[]. That is
		/// nine parameters, and J marks long.
		/// </summary>
		static Delegate cb_vRetGetIndexFriendStatus_IarrayLjava_lang_String_arrayIarrayIarrayIarrayIarrayIBarrayJ;
		IntPtr id_vRetGetIndexFriendStatus_IarrayLjava_lang_String_arrayIarrayIarrayIarrayIarrayIBarrayJ;
		static Delegate cb_vRetGetInfraredSwitch_I;
		IntPtr id_vRetGetInfraredSwitch_I;
		static Delegate cb_vRetGetLEDResult_Ljava_lang_String_I;
		IntPtr id_vRetGetLEDResult_Ljava_lang_String_I;
		static Delegate cb_vRetGetMotionResult_I;
		IntPtr id_vRetGetMotionResult_I;
		static Delegate cb_vRetGetMotionSensResult_I;
		IntPtr id_vRetGetMotionSensResult_I;
		static Delegate cb_vRetGetNetTypeResult_I;
		IntPtr id_vRetGetNetTypeResult_I;
		static Delegate cb_vRetGetNvrIpcList_Ljava_lang_String_arrayLjava_lang_String_I;
		IntPtr id_vRetGetNvrIpcList_Ljava_lang_String_arrayLjava_lang_String_I;
		static Delegate cb_vRetGetPIRLightControl_I;
		IntPtr id_vRetGetPIRLightControl_I;
		static Delegate cb_vRetGetPreRecord_I;
		IntPtr id_vRetGetPreRecord_I;
		/// <summary>
		/// arrayLjava_lang_String_BB reads as String[], byte, byte.
		/// </summary>
		static Delegate cb_vRetGetRecordFiles_arrayLjava_lang_String_BB;
		IntPtr id_vRetGetRecordFiles_arrayLjava_lang_String_BB;
		static Delegate cb_vRetGetRecordPlanTimeResult_Ljava_lang_String_;
		IntPtr id_vRetGetRecordPlanTimeResult_Ljava_lang_String_;
		static Delegate cb_vRetGetRecordTimeResult_I;
		IntPtr id_vRetGetRecordTimeResult_I;
		static Delegate cb_vRetGetRecordTypeResult_I;
		IntPtr id_vRetGetRecordTypeResult_I;
		static Delegate cb_vRetGetRemoteDefenceResult_Ljava_lang_String_I;
		IntPtr id_vRetGetRemoteDefenceResult_Ljava_lang_String_I;
		static Delegate cb_vRetGetRemoteRecordResult_I;
		IntPtr id_vRetGetRemoteRecordResult_I;
		static Delegate cb_vRetGetSdCard_IIII;
		IntPtr id_vRetGetSdCard_IIII;
		static Delegate cb_vRetGetSensorSwitchs_ILjava_util_ArrayList_;
		IntPtr id_vRetGetSensorSwitchs_ILjava_util_ArrayList_;
		static Delegate cb_vRetGetTimeZone_I;
		IntPtr id_vRetGetTimeZone_I;
		static Delegate cb_vRetGetVideoFormatResult_I;
		IntPtr id_vRetGetVideoFormatResult_I;
		static Delegate cb_vRetGetVideoVolumeResult_I;
		IntPtr id_vRetGetVideoVolumeResult_I;
		static Delegate cb_vRetGetWiredAlarmInput_I;
		IntPtr id_vRetGetWiredAlarmInput_I;
		static Delegate cb_vRetGetWiredAlarmOut_I;
		IntPtr id_vRetGetWiredAlarmOut_I;
		/// <summary>
		/// Ljava_lang_String_IIarrayBII reads as String, int, int, byte[], int, int.
		/// </summary>
		static Delegate cb_vRetGroupMessage_Ljava_lang_String_IIarrayBII;
		IntPtr id_vRetGroupMessage_Ljava_lang_String_IIarrayBII;
		static Delegate cb_vRetGroupMessageAck_Ljava_lang_String_II;
		IntPtr id_vRetGroupMessageAck_Ljava_lang_String_II;
		static Delegate cb_vRetGroupMessageOver;
		IntPtr id_vRetGroupMessageOver;
		static Delegate cb_vRetIpConfig_arrayB;
		IntPtr id_vRetIpConfig_arrayB;
		static Delegate cb_vRetLockInfo_Ljava_lang_String_arrayB;
		IntPtr id_vRetLockInfo_Ljava_lang_String_arrayB;
		static Delegate cb_vRetLoginAnother_I;
		IntPtr id_vRetLoginAnother_I;
		static Delegate cb_vRetMessage_Ljava_lang_String_Ljava_lang_String_;
		IntPtr id_vRetMessage_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_vRetNPCVistorPwd_I;
		IntPtr id_vRetNPCVistorPwd_I;
		static Delegate cb_vRetNVRInfo_IarrayBI;
		IntPtr id_vRetNVRInfo_IarrayBI;
		static Delegate cb_vRetOfflineGroupMessage_Ljava_lang_String_IIarrayBII;
		IntPtr id_vRetOfflineGroupMessage_Ljava_lang_String_IIarrayBII;
		static Delegate cb_vRetPresetMotorPos_arrayB;
		IntPtr id_vRetPresetMotorPos_arrayB;
		static Delegate cb_vRetSdFormat_I;
		IntPtr id_vRetSdFormat_I;
		static Delegate cb_vRetSetAlarmCenter_I;
		IntPtr id_vRetSetAlarmCenter_I;
		static Delegate cb_vRetSetApStaWifiInfo_Ljava_lang_String_arrayB;
		IntPtr id_vRetSetApStaWifiInfo_Ljava_lang_String_arrayB;
		static Delegate cb_vRetSetApStart_Ljava_lang_String_I;
		IntPtr id_vRetSetApStart_Ljava_lang_String_I;
		static Delegate cb_vRetSetAutoSnapshotSwitch_I;
		IntPtr id_vRetSetAutoSnapshotSwitch_I;
		static Delegate cb_vRetSetAutomaticUpgrade_I;
		IntPtr id_vRetSetAutomaticUpgrade_I;
		static Delegate cb_vRetSetBuzzerResult_I;
		IntPtr id_vRetSetBuzzerResult_I;
		static Delegate cb_vRetSetDefenceSwitch_I;
		IntPtr id_vRetSetDefenceSwitch_I;
		static Delegate cb_vRetSetDefenceWorkGroup_Ljava_lang_String_arrayB;
		IntPtr id_vRetSetDefenceWorkGroup_Ljava_lang_String_arrayB;
		static Delegate cb_vRetSetDevicePasswordResult_I;
		IntPtr id_vRetSetDevicePasswordResult_I;
		static Delegate cb_vRetSetDeviceTimeResult_I;
		IntPtr id_vRetSetDeviceTimeResult_I;
		static Delegate cb_vRetSetFocusZoom_Ljava_lang_String_II;
		IntPtr id_vRetSetFocusZoom_Ljava_lang_String_II;
		static Delegate cb_vRetSetGPIO_I;
		IntPtr id_vRetSetGPIO_I;
		static Delegate cb_vRetSetGPIO_Ljava_lang_String_I;
		IntPtr id_vRetSetGPIO_Ljava_lang_String_I;
		static Delegate cb_vRetSetIRLEDResult_Ljava_lang_String_I;
		IntPtr id_vRetSetIRLEDResult_Ljava_lang_String_I;
		static Delegate cb_vRetSetImageReverse_I;
		IntPtr id_vRetSetImageReverse_I;
		static Delegate cb_vRetSetInfraredSwitch_I;
		IntPtr id_vRetSetInfraredSwitch_I;
		static Delegate cb_vRetSetInitPasswordResult_I;
		IntPtr id_vRetSetInitPasswordResult_I;
		static Delegate cb_vRetSetLEDResult_Ljava_lang_String_I;
		IntPtr id_vRetSetLEDResult_Ljava_lang_String_I;
		static Delegate cb_vRetSetMotionResult_I;
		IntPtr id_vRetSetMotionResult_I;
		static Delegate cb_vRetSetMotionSensResult_I;
		IntPtr id_vRetSetMotionSensResult_I;
		static Delegate cb_vRetSetNetTypeResult_I;
		IntPtr id_vRetSetNetTypeResult_I;
		static Delegate cb_vRetSetPreRecord_I;
		IntPtr id_vRetSetPreRecord_I;
		static Delegate cb_vRetSetRecordPlanTimeResult_I;
		IntPtr id_vRetSetRecordPlanTimeResult_I;
		static Delegate cb_vRetSetRecordTimeResult_I;
		IntPtr id_vRetSetRecordTimeResult_I;
		static Delegate cb_vRetSetRecordTypeResult_I;
		IntPtr id_vRetSetRecordTypeResult_I;
		static Delegate cb_vRetSetRemoteDefenceResult_Ljava_lang_String_I;
		IntPtr id_vRetSetRemoteDefenceResult_Ljava_lang_String_I;
		static Delegate cb_vRetSetRemoteRecordResult_I;
		IntPtr id_vRetSetRemoteRecordResult_I;
		static Delegate cb_vRetSetSensorSwitchs_I;
		IntPtr id_vRetSetSensorSwitchs_I;
		static Delegate cb_vRetSetTimeZone_I;
		IntPtr id_vRetSetTimeZone_I;
		static Delegate cb_vRetSetVideoFormatResult_I;
		IntPtr id_vRetSetVideoFormatResult_I;
		static Delegate cb_vRetSetVisitorDevicePassword_I;
		IntPtr id_vRetSetVisitorDevicePassword_I;
		static Delegate cb_vRetSetVolumeResult_I;
		IntPtr id_vRetSetVolumeResult_I;
		static Delegate cb_vRetSetWifiMode_Ljava_lang_String_I;
		IntPtr id_vRetSetWifiMode_Ljava_lang_String_I;
		static Delegate cb_vRetSetWiredAlarmInput_I;
		IntPtr id_vRetSetWiredAlarmInput_I;
		static Delegate cb_vRetSetWiredAlarmOut_I;
		IntPtr id_vRetSetWiredAlarmOut_I;
		static Delegate cb_vRetSysMessage_Ljava_lang_String_;
		IntPtr id_vRetSysMessage_Ljava_lang_String_;
		static Delegate cb_vRetVideoQuality_Ljava_lang_String_arrayB;
		IntPtr id_vRetVideoQuality_Ljava_lang_String_arrayB;
		/// <summary>
		/// The final pair's suffix IIIarrayIarrayIarrayLjava_lang_String_ decodes to int, int, int,
		/// int[], int[], String[].
		/// </summary>
		static Delegate cb_vRetWifiResult_IIIarrayIarrayIarrayLjava_lang_String_;
		IntPtr id_vRetWifiResult_IIIarrayIarrayIarrayLjava_lang_String_;
	}
}
