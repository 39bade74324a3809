#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.P2p.Core
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.p2p.core']/class[@name='P2PHandler']"
	[global::Android.Runtime.Register ("com/p2p/core/P2PHandler", DoNotGenerateAcw=true)]
	public partial class P2PHandler : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI field ID for the Java static int MESG_GET_DEFENCE_AREA_NAME. It stays
		/// IntPtr.Zero until the property is first read or written, and is then looked up once and
		/// reused. A JNI field ID stays valid as long as the class is loaded, so it is never
		/// refreshed.
		/// </summary>
		static IntPtr MESG_GET_DEFENCE_AREA_NAME_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core']/class[@name='P2PHandler']/field[@name='MESG_GET_DEFENCE_AREA_NAME']"
		[Register ("MESG_GET_DEFENCE_AREA_NAME")]
		public static int MesgGetDefenceAreaName {
			// Each read goes back to the Java class; no .NET copy of the int is kept. A change
			// made from Java code, or through the setter below, is seen by the next read.
			get {
				// The lazy lookup takes no lock. Two threads racing here both ask JNI for the same
				// ID and store the same value. The "I" signature must match the Java field's int
				// type, or the lookup fails.
				if (MESG_GET_DEFENCE_AREA_NAME_jfieldId == IntPtr.Zero)
					MESG_GET_DEFENCE_AREA_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_GET_DEFENCE_AREA_NAME", "I");
				return JNIEnv.GetStaticIntField (class_ref, MESG_GET_DEFENCE_AREA_NAME_jfieldId);
			}
			// Writes straight into the Java static field, so Java code reading this field sees the
			// new value as well. The value is not checked against any range here.
			set {
				// Same lazy lookup as the getter. Whichever accessor runs first fills the cache
				// for both.
				if (MESG_GET_DEFENCE_AREA_NAME_jfieldId == IntPtr.Zero)
					MESG_GET_DEFENCE_AREA_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_GET_DEFENCE_AREA_NAME", "I");
				JNIEnv.SetStaticField (class_ref, MESG_GET_DEFENCE_AREA_NAME_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached JNI field ID for MESG_SET_DEFENCE_AREA_NAME. It follows the same
		/// zero-until-first-use rule as the field above.
		/// </summary>
		static IntPtr MESG_SET_DEFENCE_AREA_NAME_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core']/class[@name='P2PHandler']/field[@name='MESG_SET_DEFENCE_AREA_NAME']"
		[Register ("MESG_SET_DEFENCE_AREA_NAME")]
		public static int MesgSetDefenceAreaName {
			// Reads the Java static int each time; nothing is cached except the field ID.
			get {
				if (MESG_SET_DEFENCE_AREA_NAME_jfieldId == IntPtr.Zero)
					MESG_SET_DEFENCE_AREA_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_SET_DEFENCE_AREA_NAME", "I");
				return JNIEnv.GetStaticIntField (class_ref, MESG_SET_DEFENCE_AREA_NAME_jfieldId);
			}
			// Writes into the Java class itself; Java code reading this field sees the change.
			set {
				if (MESG_SET_DEFENCE_AREA_NAME_jfieldId == IntPtr.Zero)
					MESG_SET_DEFENCE_AREA_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_SET_DEFENCE_AREA_NAME", "I");
				JNIEnv.SetStaticField (class_ref, MESG_SET_DEFENCE_AREA_NAME_jfieldId, value);
			}
		}

		/// <summary>
		/// Holds the JNI reference to the Java class once class_ref has resolved it. It starts as
		/// IntPtr.Zero. It is internal so the other parts of this partial class share one lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every JNI call in this class goes through this handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// JNIEnv.FindClass with a ref argument resolves the class only while
				// java_class_handle is still zero, then returns the stored reference on later
				// calls. The name uses slashes, JNI style, and must match the Register attribute
				// on the class. If the SDK's Java class is not on the classpath, this lookup
				// throws, so even the first constant read fails.
				return JNIEnv.FindClass ("com/p2p/core/P2PHandler", ref java_class_handle);
			}
		}

		/// <summary>
		/// The binding runtime compares this class with the Java object's class to choose between a
		/// virtual and a non-virtual JNI call. That choice matters when a managed subclass
		/// overrides a bound method.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass. The runtime uses it to tell this exact type
		/// from a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (P2PHandler); }
		}

		/// <summary>
		/// Each bound method has up to two cached statics. The id_ field holds the JNI method ID,
		/// looked up on the first call. The cb_ field holds the delegate Java uses to reach a
		/// managed override. Keeping the delegate in a static field stops the garbage collector
		/// from freeing it while native code still holds a pointer to it.
		/// </summary>
		static Delegate cb_GetAllarmImageProgress;
		static IntPtr id_GetAllarmImageProgress;
		static Delegate cb_getAvBytesPerSec;
		static IntPtr id_getAvBytesPerSec;
		/// <summary>
		/// Only a method ID is kept here, with no matching cb_ delegate. The same is true of
		/// intToByte2 and intToByte4 further down.
		/// </summary>
		static IntPtr id_getInstance;
		static Delegate cb_getP2PLinkOK;
		static IntPtr id_getP2PLinkOK;
		static Delegate cb_getP2PLinkStatus;
		static IntPtr id_getP2PLinkStatus;
		static Delegate cb_getSDKVersion;
		static IntPtr id_getSDKVersion;
		static Delegate cb_getSurfaceViewAngle;
		static IntPtr id_getSurfaceViewAngle;
		static Delegate cb_CancelGetAllarmImage;
		static IntPtr id_CancelGetAllarmImage;
		static Delegate cb_DeleteDeviceAlarmId_Ljava_lang_String_;
		static IntPtr id_DeleteDeviceAlarmId_Ljava_lang_String_;
		static Delegate cb_EntryPassword_Ljava_lang_String_;
		static IntPtr id_EntryPassword_Ljava_lang_String_;
		static Delegate cb_GetAllarmImage_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_GetAllarmImage_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_HTTPDecrypt_Ljava_lang_String_Ljava_lang_String_I;
		static IntPtr id_HTTPDecrypt_Ljava_lang_String_Ljava_lang_String_I;
		static Delegate cb_HTTPEncrypt_Ljava_lang_String_Ljava_lang_String_I;
		static IntPtr id_HTTPEncrypt_Ljava_lang_String_Ljava_lang_String_I;
		static Delegate cb_P2PEntryPassword_arrayB;
		static IntPtr id_P2PEntryPassword_arrayB;
		static Delegate cb_RTSPConnect_Ljava_lang_String_Ljava_lang_String_ZILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILandroid_os_Handler_Ljava_lang_String_;
		static IntPtr id_RTSPConnect_Ljava_lang_String_Ljava_lang_String_ZILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILandroid_os_Handler_Ljava_lang_String_;
		static Delegate cb_RTSPPwd_Ljava_lang_String_;
		static IntPtr id_RTSPPwd_Ljava_lang_String_;
		static Delegate cb_SetSupperDrop_Z;
		static IntPtr id_SetSupperDrop_Z;
		static Delegate cb_accept;
		static IntPtr id_accept;
		static Delegate cb_affirmRTSP_M3_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_affirmRTSP_M3_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_call_Ljava_lang_String_Ljava_lang_String_ZILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_;
		static IntPtr id_call_Ljava_lang_String_Ljava_lang_String_ZILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_;
		/// <summary>
		/// The second call overload adds four trailing ints (the IIII suffix). It therefore needs
		/// its own method ID; it cannot reuse the one above.
		/// </summary>
		static Delegate cb_call_Ljava_lang_String_Ljava_lang_String_ZILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_IIII;
		static IntPtr id_call_Ljava_lang_String_Ljava_lang_String_ZILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_IIII;
		static Delegate cb_cancelDeviceUpdate_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_cancelDeviceUpdate_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_checkDeviceUpdate_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_checkDeviceUpdate_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_checkPassword_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_checkPassword_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_clearDefenceAreaState_Ljava_lang_String_Ljava_lang_String_I;
		static IntPtr id_clearDefenceAreaState_Ljava_lang_String_Ljava_lang_String_I;
		static Delegate cb_controlCamera_Ljava_lang_String_Ljava_lang_String_arrayB;
		static IntPtr id_controlCamera_Ljava_lang_String_Ljava_lang_String_arrayB;
		static Delegate cb_doDeviceUpdate_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_doDeviceUpdate_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_finish;
		static IntPtr id_finish;
		static Delegate cb_getAlarmCenterParameters_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_getAlarmCenterParameters_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_getAlarmEmail_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_getAlarmEmail_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_getApIsWifiSetting_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_getApIsWifiSetting_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_getBindAlarmId_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_getBindAlarmId_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_getDefenceArea_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_getDefenceArea_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_getDefenceAreaAlarmSwitch_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_getDefenceAreaAlarmSwitch_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_getDefenceAreaName_Ljava_lang_String_Ljava_lang_String_I;
		static IntPtr id_getDefenceAreaName_Ljava_lang_String_Ljava_lang_String_I;
		static Delegate cb_getDefenceStates_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_getDefenceStates_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_getDefenceWorkGroup_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_getDefenceWorkGroup_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_getDeviceLanguage_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_getDeviceLanguage_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_getDeviceTime_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_getDeviceTime_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_getDeviceVersion_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_getDeviceVersion_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_getFTPConfigInfo_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_getFTPConfigInfo_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_getFishEyeInfo_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_getFishEyeInfo_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_getFocusZoom_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_getFocusZoom_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Two getFriendStatus overloads: a String[] alone, and a String[] followed by an int. Each
		/// keeps its own ID and delegate.
		/// </summary>
		static Delegate cb_getFriendStatus_arrayLjava_lang_String_;
		static IntPtr id_getFriendStatus_arrayLjava_lang_String_;
		static Delegate cb_getFriendStatus_arrayLjava_lang_String_I;
		static IntPtr id_getFriendStatus_arrayLjava_lang_String_I;
		static Delegate cb_getGPIO_Ljava_lang_String_Ljava_lang_String_IIarrayI;
		static IntPtr id_getGPIO_Ljava_lang_String_Ljava_lang_String_IIarrayI;
		static Delegate cb_getIRLed_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_getIRLed_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_getLockInfo_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_getLockInfo_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_getNVRInfo_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_getNVRInfo_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_getNpcSettings_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_getNpcSettings_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_getNvrIpcList_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_getNvrIpcList_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_getPIRLight_Ljava_lang_String_Ljava_lang_String_I;
		static IntPtr id_getPIRLight_Ljava_lang_String_Ljava_lang_String_I;
		static Delegate cb_getPwdBytes_Ljava_lang_String_;
		static IntPtr id_getPwdBytes_Ljava_lang_String_;
		static Delegate cb_getRTSPStatus_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_getRTSPStatus_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_getRecordFiles_Ljava_lang_String_Ljava_lang_String_I;
		static IntPtr id_getRecordFiles_Ljava_lang_String_Ljava_lang_String_I;
		/// <summary>
		/// This getRecordFiles overload takes two java.util.Date values in place of the single int
		/// of the one above. The two IDs are not interchangeable.
		/// </summary>
		static Delegate cb_getRecordFiles_Ljava_lang_String_Ljava_lang_String_Ljava_util_Date_Ljava_util_Date_;
		static IntPtr id_getRecordFiles_Ljava_lang_String_Ljava_lang_String_Ljava_util_Date_Ljava_util_Date_;
		static Delegate cb_getSdCardCapacity_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_getSdCardCapacity_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_getVideoColorSwitch_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_getVideoColorSwitch_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_getVideoQuality_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_getVideoQuality_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_getWifiList_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_getWifiList_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Like getInstance, intToByte2 and intToByte4 have no cb_ delegate here, only a method ID.
		/// </summary>
		static IntPtr id_intToByte2_I;
		static IntPtr id_intToByte4_I;
		static Delegate cb_openAudioAndStartPlaying_I;
		static IntPtr id_openAudioAndStartPlaying_I;
		static Delegate cb_p2pConnect_Ljava_lang_String_IIII;
		static IntPtr id_p2pConnect_Ljava_lang_String_IIII;
		static Delegate cb_p2pDisconnect;
		static IntPtr id_p2pDisconnect;
		/// <summary>
		/// Both interface arguments are the SDK's own Java types, P2PInterface.IP2P and
		/// P2PInterface.ISetting. The suffix names them with underscores in place of slashes and
		/// dots.
		/// </summary>
		static Delegate cb_p2pInit_Landroid_content_Context_Lcom_p2p_core_P2PInterface_IP2P_Lcom_p2p_core_P2PInterface_ISetting_;
		static IntPtr id_p2pInit_Landroid_content_Context_Lcom_p2p_core_P2PInterface_IP2P_Lcom_p2p_core_P2PInterface_ISetting_;
		static Delegate cb_playbackConnect_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IIIIII;
		static IntPtr id_playbackConnect_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IIIIII;
		static Delegate cb_reject;
		static IntPtr id_reject;
		static Delegate cb_sIpConfig_Ljava_lang_String_Ljava_lang_String_arrayB;
		static IntPtr id_sIpConfig_Ljava_lang_String_Ljava_lang_String_arrayB;
		static Delegate cb_sMesgGetAlarmPresetMotorPos_Ljava_lang_String_Ljava_lang_String_arrayB;
		static IntPtr id_sMesgGetAlarmPresetMotorPos_Ljava_lang_String_Ljava_lang_String_arrayB;
		static Delegate cb_sMesgPresetMotorPos_Ljava_lang_String_Ljava_lang_String_arrayB;
		static IntPtr id_sMesgPresetMotorPos_Ljava_lang_String_Ljava_lang_String_arrayB;
		static Delegate cb_sMesgSetAlarmPresetMotorPos_Ljava_lang_String_Ljava_lang_String_arrayB;
		static IntPtr id_sMesgSetAlarmPresetMotorPos_Ljava_lang_String_Ljava_lang_String_arrayB;
		static Delegate cb_sendCtlCmd_II;
		static IntPtr id_sendCtlCmd_II;
		static Delegate cb_sendCustomCmd_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_sendCustomCmd_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_sendGroupMessage_Ljava_lang_String_arrayBI;
		static IntPtr id_sendGroupMessage_Ljava_lang_String_arrayBI;
		static Delegate cb_sendGroupMessageForDoor_Ljava_lang_String_IarrayBII;
		static IntPtr id_sendGroupMessageForDoor_Ljava_lang_String_IarrayBII;
		static Delegate cb_sendMessage_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_sendMessage_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_setAPModeChange_Ljava_lang_String_Ljava_lang_String_I;
		static IntPtr id_setAPModeChange_Ljava_lang_String_Ljava_lang_String_I;
		static Delegate cb_setAlarmCenterParameters_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_I;
		static IntPtr id_setAlarmCenterParameters_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_I;
		static Delegate cb_setAlarmEmail_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_setAlarmEmail_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// The suffix follows the Java parameter order exactly: String, String, byte, String, int,
		/// five Strings, byte, byte, int. Reordering the bound parameters would not match this ID.
		/// </summary>
		static Delegate cb_setAlarmEmailWithSMTP_Ljava_lang_String_Ljava_lang_String_BLjava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_BBI;
		static IntPtr id_setAlarmEmailWithSMTP_Ljava_lang_String_Ljava_lang_String_BLjava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_BBI;
		static Delegate cb_setApRestart_Ljava_lang_String_Ljava_lang_String_I;
		static IntPtr id_setApRestart_Ljava_lang_String_Ljava_lang_String_I;
		static Delegate cb_setApStaWifiInfo_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I;
		static IntPtr id_setApStaWifiInfo_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I;
		static Delegate cb_setAutoCruise_II;
		static IntPtr id_setAutoCruise_II;
		static Delegate cb_setAutoSnapshotSwitch_Ljava_lang_String_Ljava_lang_String_I;
		static IntPtr id_setAutoSnapshotSwitch_Ljava_lang_String_Ljava_lang_String_I;
		static Delegate cb_setAutomaticUpgrade_Ljava_lang_String_Ljava_lang_String_I;
		static IntPtr id_setAutomaticUpgrade_Ljava_lang_String_Ljava_lang_String_I;
		static Delegate cb_setBindAlarmId_Ljava_lang_String_Ljava_lang_String_IarrayLjava_lang_String_;
		static IntPtr id_setBindAlarmId_Ljava_lang_String_Ljava_lang_String_IarrayLjava_lang_String_;
		static Delegate cb_setBindFlag_I;
		static IntPtr id_setBindFlag_I;
		static Delegate cb_setBuzzer_Ljava_lang_String_Ljava_lang_String_I;
		static IntPtr id_setBuzzer_Ljava_lang_String_Ljava_lang_String_I;
		static Delegate cb_setDefenceAreaAlarmSwitch_Ljava_lang_String_Ljava_lang_String_III;
		static IntPtr id_setDefenceAreaAlarmSwitch_Ljava_lang_String_Ljava_lang_String_III;
		static Delegate cb_setDefenceAreaName_Ljava_lang_String_Ljava_lang_String_IIILjava_lang_String_;
		static IntPtr id_setDefenceAreaName_Ljava_lang_String_Ljava_lang_String_IIILjava_lang_String_;
		static Delegate cb_setDefenceAreaState_Ljava_lang_String_Ljava_lang_String_III;
		static IntPtr id_setDefenceAreaState_Ljava_lang_String_Ljava_lang_String_III;
		static Delegate cb_setDefenceSwitch_Ljava_lang_String_Ljava_lang_String_I;
		static IntPtr id_setDefenceSwitch_Ljava_lang_String_Ljava_lang_String_I;
		static Delegate cb_setDefenceWorkGroup_Ljava_lang_String_Ljava_lang_String_SarrayB;
		static IntPtr id_setDefenceWorkGroup_Ljava_lang_String_Ljava_lang_String_SarrayB;
		static Delegate cb_setDevicePassword_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_setDevicePassword_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// The second setDevicePassword overload takes five Strings instead of three. It has its
		/// own ID and delegate pair.
		/// </summary>
		static Delegate cb_setDevicePassword_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_setDevicePassword_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_setDeviceRTSPPassword_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_setDeviceRTSPPassword_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_setDeviceTime_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_setDeviceTime_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_setDeviceVisitorPassword_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_setDeviceVisitorPassword_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_setDevieceLanguege_Ljava_lang_String_Ljava_lang_String_I;
		static IntPtr id_setDevieceLanguege_Ljava_lang_String_Ljava_lang_String_I;
		static Delegate cb_setFTPConfigInfo_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_SS;
		static IntPtr id_setFTPConfigInfo_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_SS;
		static Delegate cb_setFishEye_IIIarrayB;
		static IntPtr id_setFishEye_IIIarrayB;
		static Delegate cb_setFishEyeInfo_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_S;
		static IntPtr id_setFishEyeInfo_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_S;
		static Delegate cb_setFocus_B;
		static IntPtr id_setFocus_B;
		static Delegate cb_setFocusZoom_Ljava_lang_String_Ljava_lang_String_I;
		static IntPtr id_setFocusZoom_Ljava_lang_String_Ljava_lang_String_I;
		static Delegate cb_setGPIO1_0_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_setGPIO1_0_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Two setGPIO overloads, as an example of the suffix scheme. The _II form takes String,
		/// String, int, int. The _IIarrayI form adds an int[] at the end.
		/// </summary>
		static Delegate cb_setGPIO_Ljava_lang_String_Ljava_lang_String_II;
		static IntPtr id_setGPIO_Ljava_lang_String_Ljava_lang_String_II;
		static Delegate cb_setGPIO_Ljava_lang_String_Ljava_lang_String_IIarrayI;
		static IntPtr id_setGPIO_Ljava_lang_String_Ljava_lang_String_IIarrayI;
		static Delegate cb_setIRLed_Ljava_lang_String_Ljava_lang_String_I;
		static IntPtr id_setIRLed_Ljava_lang_String_Ljava_lang_String_I;
		static Delegate cb_setImageReverse_Ljava_lang_String_Ljava_lang_String_I;
		static IntPtr id_setImageReverse_Ljava_lang_String_Ljava_lang_String_I;
		static Delegate cb_setInfraredSwitch_Ljava_lang_String_Ljava_lang_String_I;
		static IntPtr id_setInfraredSwitch_Ljava_lang_String_Ljava_lang_String_I;
		static Delegate cb_setInitPassword_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_setInitPassword_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_setLEDStatus_Ljava_lang_String_Ljava_lang_String_I;
		static IntPtr id_setLEDStatus_Ljava_lang_String_Ljava_lang_String_I;
		static Delegate cb_setLockInfo_Ljava_lang_String_Ljava_lang_String_BarrayB;
		static IntPtr id_setLockInfo_Ljava_lang_String_Ljava_lang_String_BarrayB;
		static Delegate cb_setMotion_Ljava_lang_String_Ljava_lang_String_I;
		static IntPtr id_setMotion_Ljava_lang_String_Ljava_lang_String_I;
		static Delegate cb_setMotionSens_Ljava_lang_String_Ljava_lang_String_I;
		static IntPtr id_setMotionSens_Ljava_lang_String_Ljava_lang_String_I;
		static Delegate cb_setNetType_Ljava_lang_String_Ljava_lang_String_I;
		static IntPtr id_setNetType_Ljava_lang_String_Ljava_lang_String_I;
		static Delegate cb_setPIRLight_Ljava_lang_String_Ljava_lang_String_arrayB;
		static IntPtr id_setPIRLight_Ljava_lang_String_Ljava_lang_String_arrayB;
		static Delegate cb_setPreRecord_Ljava_lang_String_Ljava_lang_String_I;
		static IntPtr id_setPreRecord_Ljava_lang_String_Ljava_lang_String_I;
		static Delegate cb_setRTSPStatus_Ljava_lang_String_Ljava_lang_String_I;
		static IntPtr id_setRTSPStatus_Ljava_lang_String_Ljava_lang_String_I;
		static Delegate cb_setReceiveDoorBell_Ljava_lang_String_;
		static IntPtr id_setReceiveDoorBell_Ljava_lang_String_;
		static Delegate cb_setRecordPlanTime_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_setRecordPlanTime_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_setRecordTime_Ljava_lang_String_Ljava_lang_String_I;
		static IntPtr id_setRecordTime_Ljava_lang_String_Ljava_lang_String_I;
		static Delegate cb_setRecordType_Ljava_lang_String_Ljava_lang_String_I;
		static IntPtr id_setRecordType_Ljava_lang_String_Ljava_lang_String_I;
		static Delegate cb_setRecvAVDataEnable_Z;
		static IntPtr id_setRecvAVDataEnable_Z;
		static Delegate cb_setRemoteDefence_Ljava_lang_String_Ljava_lang_String_I;
		static IntPtr id_setRemoteDefence_Ljava_lang_String_Ljava_lang_String_I;
		static Delegate cb_setRemoteRecord_Ljava_lang_String_Ljava_lang_String_I;
		static IntPtr id_setRemoteRecord_Ljava_lang_String_Ljava_lang_String_I;
		static Delegate cb_setScreenShotpath_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_setScreenShotpath_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_setSdFormat_Ljava_lang_String_Ljava_lang_String_I;
		static IntPtr id_setSdFormat_Ljava_lang_String_Ljava_lang_String_I;
		static Delegate cb_setSystemMessageIndex_II;
		static IntPtr id_setSystemMessageIndex_II;
		static Delegate cb_setTimeZone_Ljava_lang_String_Ljava_lang_String_I;
		static IntPtr id_setTimeZone_Ljava_lang_String_Ljava_lang_String_I;
		static Delegate cb_setVideoColorSwitch_Ljava_lang_String_Ljava_lang_String_I;
		static IntPtr id_setVideoColorSwitch_Ljava_lang_String_Ljava_lang_String_I;
		static Delegate cb_setVideoFormat_Ljava_lang_String_Ljava_lang_String_I;
		static IntPtr id_setVideoFormat_Ljava_lang_String_Ljava_lang_String_I;
		static Delegate cb_setVideoMode_I;
		static IntPtr id_setVideoMode_I;
		static Delegate cb_setVideoQuality_Ljava_lang_String_Ljava_lang_String_I;
		static IntPtr id_setVideoQuality_Ljava_lang_String_Ljava_lang_String_I;
		static Delegate cb_setVideoVolume_Ljava_lang_String_Ljava_lang_String_I;
		static IntPtr id_setVideoVolume_Ljava_lang_String_Ljava_lang_String_I;
		static Delegate cb_setWifi_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_;
		static IntPtr id_setWifi_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_;
		static Delegate cb_setWiredAlarmInput_Ljava_lang_String_Ljava_lang_String_I;
		static IntPtr id_setWiredAlarmInput_Ljava_lang_String_Ljava_lang_String_I;
		static Delegate cb_setWiredAlarmOut_Ljava_lang_String_Ljava_lang_String_I;
		static IntPtr id_setWiredAlarmOut_Ljava_lang_String_Ljava_lang_String_I;
		static Delegate cb_setZoom_B;
		static IntPtr id_setZoom_B;
		static Delegate cb_starRecoding_Ljava_lang_String_;
		static IntPtr id_starRecoding_Ljava_lang_String_;
		static Delegate cb_stopRecoding;
		static IntPtr id_stopRecoding;
		static Delegate cb_vGetGPIOStatus_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_vGetGPIOStatus_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_vSendDataToURAT_Ljava_lang_String_Ljava_lang_String_arrayBIZ;
		static IntPtr id_vSendDataToURAT_Ljava_lang_String_Ljava_lang_String_arrayBIZ;
		/// <summary>
		/// The suffix shows an int, a byte[], an int, a byte[] and an int. There are no String
		/// arguments, unlike most members here.
		/// </summary>
		static Delegate cb_vSendWiFiCmd_IarrayBIarrayBI;
		static IntPtr id_vSendWiFiCmd_IarrayBIarrayBI;
		static Delegate cb_vSetGPIOStatus_Ljava_lang_String_Ljava_lang_String_IZI;
		static IntPtr id_vSetGPIOStatus_Ljava_lang_String_Ljava_lang_String_IZI;
		static Delegate cb_vgetLampStatus_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_vgetLampStatus_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_vsetLampStatus_Ljava_lang_String_Ljava_lang_String_I;
		static IntPtr id_vsetLampStatus_Ljava_lang_String_Ljava_lang_String_I;
	}
}
#pragma warning restore 1591
