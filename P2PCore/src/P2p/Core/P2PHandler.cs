/*
 * Lets managed code call the Java class com/p2p/core/P2PHandler through JNI, and lets Java call
 * back into managed subclasses that override its methods. Each public member looks up and caches a
 * Java field or method ID, converts its managed arguments into JNI values, calls the Java member
 * on the wrapped object, and releases any local references it created. Arguments go into a
 * stack-allocated JValue block, cross JNI to the Java object, and come back as a return value or,
 * for array parameters, as elements copied back into the caller's array. All members share
 * class_ref, which resolves the Java class handle once, and the static id_ and cb_ fields, which
 * start as zero or null and are filled on first use. Each overridable method has a static
 * Get...Handler connector and an n_ callback, and the ThresholdType check picks virtual or
 * nonvirtual dispatch, so the Java implementation runs when a subclass calls the base method.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.P2p.Core
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.p2p.core']/class[@name='P2PHandler']"
	[global::Android.Runtime.Register ("com/p2p/core/P2PHandler", DoNotGenerateAcw=true)]
	public partial class P2PHandler : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI field ID for the static int field MESG_GET_DEFENCE_AREA_NAME. IntPtr.Zero
		/// means it has not been looked up yet, and whichever accessor runs first stores the ID, so
		/// later reads and writes skip the lookup by name.
		/// </summary>
		static IntPtr MESG_GET_DEFENCE_AREA_NAME_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core']/class[@name='P2PHandler']/field[@name='MESG_GET_DEFENCE_AREA_NAME']"
		[Register ("MESG_GET_DEFENCE_AREA_NAME")]
		public static int MesgGetDefenceAreaName {
			// Nothing is cached on the managed side. Every read goes to the Java class, so a value
			// changed by Java code or by the setter below shows up on the next read.
			get {
				// The lookup uses class_ref and the signature "I", the JNI code for int. If the
				// Java class had no int field with this name, the lookup would fail here on the
				// first access, not when the assembly loads.
				if (MESG_GET_DEFENCE_AREA_NAME_jfieldId == IntPtr.Zero)
					MESG_GET_DEFENCE_AREA_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_GET_DEFENCE_AREA_NAME", "I");
				// A static field is read through the class reference rather than an object handle,
				// so no P2PHandler instance is needed.
				return JNIEnv.GetStaticIntField (class_ref, MESG_GET_DEFENCE_AREA_NAME_jfieldId);
			}
			// Assigning writes straight through to the Java static field, so the change applies to
			// all Java code in the process, not just to managed readers.
			set {
				// Same lazy lookup as in the getter. Both accessors share the slot, so the first
				// one to run resolves the ID for both.
				if (MESG_GET_DEFENCE_AREA_NAME_jfieldId == IntPtr.Zero)
					MESG_GET_DEFENCE_AREA_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_GET_DEFENCE_AREA_NAME", "I");
				// The int overload of SetStaticField is chosen from the type of value and must
				// agree with the "I" signature used when the ID was resolved.
				JNIEnv.SetStaticField (class_ref, MESG_GET_DEFENCE_AREA_NAME_jfieldId, value);
			}
		}

		/// <summary>
		/// Separate ID cache for MESG_SET_DEFENCE_AREA_NAME, because every Java field has its own
		/// ID. It follows the same rule: zero until resolved, then reused.
		/// </summary>
		static IntPtr MESG_SET_DEFENCE_AREA_NAME_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core']/class[@name='P2PHandler']/field[@name='MESG_SET_DEFENCE_AREA_NAME']"
		[Register ("MESG_SET_DEFENCE_AREA_NAME")]
		public static int MesgSetDefenceAreaName {
			// Reads the Java static int on every access. If Java code changes the field, the next
			// get returns the new value without any managed refresh.
			get {
				// Resolved once against class_ref with the int signature. The getter and setter
				// below share this cached slot.
				if (MESG_SET_DEFENCE_AREA_NAME_jfieldId == IntPtr.Zero)
					MESG_SET_DEFENCE_AREA_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_SET_DEFENCE_AREA_NAME", "I");
				// Passes the class reference, not an instance handle, because the field is static.
				return JNIEnv.GetStaticIntField (class_ref, MESG_SET_DEFENCE_AREA_NAME_jfieldId);
			}
			// Setting from managed code replaces the value held by the Java class directly.
			set {
				// Either accessor may do the first lookup; the other then finds the slot already
				// filled.
				if (MESG_SET_DEFENCE_AREA_NAME_jfieldId == IntPtr.Zero)
					MESG_SET_DEFENCE_AREA_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_SET_DEFENCE_AREA_NAME", "I");
				// value is an int, which matches the field type given by the "I" signature.
				JNIEnv.SetStaticField (class_ref, MESG_SET_DEFENCE_AREA_NAME_jfieldId, value);
			}
		}

		/// <summary>
		/// Backing slot for class_ref. It starts as IntPtr.Zero and holds the Java class reference
		/// once any member has needed the class.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// JNIEnv.FindClass receives java_class_handle by ref. On the first call it resolves the
		/// class by its JNI name and stores the handle there; later calls return the stored handle.
		/// Every ID lookup, static call and nonvirtual call below therefore shares one class
		/// reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/p2p/core/P2PHandler", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class this binding stands for. The public methods use it as the target of
		/// nonvirtual calls and of the per-call method lookups made for subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every instance method. An exact match means a plain
		/// P2PHandler wrapper, which allows a normal virtual Java call. A managed subclass gets a
		/// nonvirtual call instead; a virtual call could reach the Java-side override registered
		/// for that subclass, come back into the managed override and recurse.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (P2PHandler); }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating a new one. transfer tells
		/// the wrapper whether it takes over, copies or only borrows javaReference. The constructor
		/// is protected, so outside code gets objects through Instance, and the runtime uses it
		/// when it needs a managed wrapper for a Java reference.
		/// </summary>
		protected P2PHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Each cb_ field holds the delegate built by a Get...Handler connector, and each id_ field
		/// holds a resolved JNI method ID. Both stay null or IntPtr.Zero until first needed and are
		/// then reused for the life of the process. The suffix spells out the Java parameter types,
		/// so overloads get separate slots.
		/// </summary>
		static Delegate cb_GetAllarmImageProgress;
		static IntPtr id_GetAllarmImageProgress;
		static Delegate cb_getAvBytesPerSec;
		static IntPtr id_getAvBytesPerSec;
		/// <summary>
		/// getInstance is static, so it has an ID slot but no cb_ delegate: a Java static method
		/// cannot be overridden from a managed subclass and needs no callback.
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
		/// <summary>
		/// The two call overloads differ only by the trailing IIII in their signatures. JNI IDs are
		/// per signature, so each overload keeps its own delegate and ID slot.
		/// </summary>
		static Delegate cb_call_Ljava_lang_String_Ljava_lang_String_ZILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_;
		static IntPtr id_call_Ljava_lang_String_Ljava_lang_String_ZILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_;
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
		/// getFriendStatus also has two overloads, one taking a String array and one taking a
		/// String array plus an int, each with its own cached slots.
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
		/// Ljava_util_Date_ marks a java.util.Date parameter. The suffix uses the JNI type
		/// signature encoding, with slashes and semicolons replaced by underscores.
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
		static IntPtr id_intToByte2_I;
		static IntPtr id_intToByte4_I;
		static Delegate cb_openAudioAndStartPlaying_I;
		static IntPtr id_openAudioAndStartPlaying_I;
		static Delegate cb_p2pConnect_Ljava_lang_String_IIII;
		static IntPtr id_p2pConnect_Ljava_lang_String_IIII;
		static Delegate cb_p2pDisconnect;
		static IntPtr id_p2pDisconnect;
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
		static Delegate cb_vSendWiFiCmd_IarrayBIarrayBI;
		static IntPtr id_vSendWiFiCmd_IarrayBIarrayBI;
		static Delegate cb_vSetGPIOStatus_Ljava_lang_String_Ljava_lang_String_IZI;
		static IntPtr id_vSetGPIOStatus_Ljava_lang_String_Ljava_lang_String_IZI;
		static Delegate cb_vgetLampStatus_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_vgetLampStatus_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_vsetLampStatus_Ljava_lang_String_Ljava_lang_String_I;
		static IntPtr id_vsetLampStatus_Ljava_lang_String_Ljava_lang_String_I;

		/// <summary>
		/// Each read calls the static Java getInstance through JNI instead of returning a cached
		/// managed object, so the wrapper reflects whatever object Java returns at that moment.
		/// </summary>
		public static global::Com.P2p.Core.P2PHandler Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='P2PHandler']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Lcom/p2p/core/P2PHandler;", "GetGetInstanceHandler")]
			get {
				// Resolved once with the signature "()Lcom/p2p/core/P2PHandler;", meaning no
				// parameters and a P2PHandler result. Because the method is static, it is looked
				// up with GetStaticMethodID on class_ref.
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/p2p/core/P2PHandler;");
				// CallStaticObjectMethod returns a local reference. TransferLocalRef hands it to
				// GetObject, which becomes responsible for releasing it, so repeated reads do not
				// build up local references.
				return global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PHandler> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Connector named as the third Register argument on EntryPassword. The runtime calls it
		/// when it registers a managed subclass that overrides EntryPassword, and the delegate it
		/// returns becomes the native implementation that Java invokes.
		/// </summary>
		static Delegate GetEntryPassword_Ljava_lang_String_Handler ()
		{
			// Built once and kept in a static field, so the delegate stays referenced as long as
			// Java may call it. CreateDelegate wraps n_EntryPassword so that exceptions thrown by
			// managed code are handled at the JNI boundary.
			if (cb_EntryPassword_Ljava_lang_String_ == null)
				cb_EntryPassword_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_EntryPassword_Ljava_lang_String_);
			return cb_EntryPassword_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java. It turns the raw receiver and string argument into managed
		/// values, calls the virtual EntryPassword so the subclass override runs, and converts the
		/// result back for Java.
		/// </summary>
		static IntPtr n_EntryPassword_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer, because native__this belongs to the Java caller's frame and the
			// managed wrapper must not delete it.
			global::Com.P2p.Core.P2PHandler __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string. The Java reference stays with the
			// caller to release.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed result becomes a new Java local reference, which JNI hands back to the
			// Java caller as the return value.
			return JNIEnv.NewString (__this.EntryPassword (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='P2PHandler']/method[@name='EntryPassword' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("EntryPassword", "(Ljava/lang/String;)Ljava/lang/String;", "GetEntryPassword_Ljava_lang_String_Handler")]
		public virtual unsafe string EntryPassword (string p0)
		{
			// The ID is cached from class_ref, not from the runtime type, so it refers to
			// P2PHandler's own EntryPassword, as the virtual call below needs.
			if (id_EntryPassword_Ljava_lang_String_ == IntPtr.Zero)
				id_EntryPassword_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "EntryPassword", "(Ljava/lang/String;)Ljava/lang/String;");
			// The argument becomes a Java local reference before the try. The finally deletes it
			// whether the call returns or throws; local references are limited per thread and
			// would otherwise pile up if this ran in a long loop.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// A one-element JValue block on the stack, matching the single String parameter in
				// "(Ljava/lang/String;)Ljava/lang/String;". It only has to live for this one call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// An exact P2PHandler wrapper uses the cached ID with a virtual call. A subclass
				// resolves the method on ThresholdClass on every call and calls it nonvirtually,
				// so the Java implementation runs. In both branches, GetString with
				// TransferLocalRef converts the returned Java string and frees its local
				// reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_EntryPassword_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "EntryPassword", "(Ljava/lang/String;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases only the argument string; GetString has already released the result
				// reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Connector for the nine-parameter call overload, referenced by name from its Register
		/// attribute.
		/// </summary>
		static Delegate GetCall_Ljava_lang_String_Ljava_lang_String_ZILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Handler ()
		{
			// The Action type lists env and receiver, then the nine Java parameters in signature
			// order: string, string, bool, int, string, string, string, int, string. It must match
			// n_Call's parameter list exactly.
			if (cb_call_Ljava_lang_String_Ljava_lang_String_ZILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_ == null)
				cb_call_Ljava_lang_String_Ljava_lang_String_ZILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool, int, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_Call_Ljava_lang_String_Ljava_lang_String_ZILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_);
			return cb_call_Ljava_lang_String_Ljava_lang_String_ZILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_;
		}

		/// <summary>
		/// Called from Java when a managed subclass overrides Call. p2, p3 and p7 arrive as plain
		/// bool and int values and pass straight through; only the six string handles need
		/// converting.
		/// </summary>
		static void n_Call_Ljava_lang_String_Ljava_lang_String_ZILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2, int p3, IntPtr native_p4, IntPtr native_p5, IntPtr native_p6, int p7, IntPtr native_p8)
		{
			// The receiver is borrowed from the Java frame, hence DoNotTransfer.
			global::Com.P2p.Core.P2PHandler __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			string p5 = JNIEnv.GetString (native_p5, JniHandleOwnership.DoNotTransfer);
			string p6 = JNIEnv.GetString (native_p6, JniHandleOwnership.DoNotTransfer);
			string p8 = JNIEnv.GetString (native_p8, JniHandleOwnership.DoNotTransfer);
			// The override returns void, so nothing is converted back for Java after it returns.
			__this.Call (p0, p1, p2, p3, p4, p5, p6, p7, p8);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='P2PHandler']/method[@name='call' and count(parameter)=9 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean'] and parameter[4][@type='int'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='int'] and parameter[9][@type='java.lang.String']]"
		[Register ("call", "(Ljava/lang/String;Ljava/lang/String;ZILjava/lang/String;Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;)V", "GetCall_Ljava_lang_String_Ljava_lang_String_ZILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Handler")]
		public virtual unsafe void Call (string p0, string p1, bool p2, int p3, string p4, string p5, string p6, int p7, string p8)
		{
			if (id_call_Ljava_lang_String_Ljava_lang_String_ZILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_ == IntPtr.Zero)
				id_call_Ljava_lang_String_Ljava_lang_String_ZILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "call", "(Ljava/lang/String;Ljava/lang/String;ZILjava/lang/String;Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;)V");
			// Six Java strings are created before the try, one per string parameter. The
			// primitives p2, p3 and p7 create no references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			IntPtr native_p5 = JNIEnv.NewString (p5);
			IntPtr native_p6 = JNIEnv.NewString (p6);
			IntPtr native_p8 = JNIEnv.NewString (p8);
			try {
				// Nine slots in Java parameter order. Index 2 holds the bool p2, index 3 the int
				// p3 and index 7 the int p7, with strings in the other slots; swapping two
				// assignments would hand Java a value of the wrong type.
				JValue* __args = stackalloc JValue [9];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (native_p4);
				__args [5] = new JValue (native_p5);
				__args [6] = new JValue (native_p6);
				__args [7] = new JValue (p7);
				__args [8] = new JValue (native_p8);
				// Same dispatch rule as EntryPassword: a virtual call with the cached ID for an
				// exact P2PHandler, a nonvirtual call on ThresholdClass with a fresh lookup for a
				// subclass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_call_Ljava_lang_String_Ljava_lang_String_ZILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "call", "(Ljava/lang/String;Ljava/lang/String;ZILjava/lang/String;Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;)V"), __args);
			} finally {
				// Each of the six references created above has exactly one delete here. Adding a
				// string parameter means adding both a NewString and a DeleteLocalRef.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p4);
				JNIEnv.DeleteLocalRef (native_p5);
				JNIEnv.DeleteLocalRef (native_p6);
				JNIEnv.DeleteLocalRef (native_p8);
			}
		}

		/// <summary>
		/// Connector for cancelDeviceUpdate, used only when a managed subclass overrides
		/// CancelDeviceUpdate.
		/// </summary>
		static Delegate GetCancelDeviceUpdate_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// The delegate takes env, receiver and two string handles; it is created on the first
			// request and then reused.
			if (cb_cancelDeviceUpdate_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_cancelDeviceUpdate_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_CancelDeviceUpdate_Ljava_lang_String_Ljava_lang_String_);
			return cb_cancelDeviceUpdate_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback from Java: converts both string handles to managed strings and passes them to
		/// the virtual CancelDeviceUpdate in the same order.
		/// </summary>
		static void n_CancelDeviceUpdate_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.P2p.Core.P2PHandler __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.CancelDeviceUpdate (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='P2PHandler']/method[@name='cancelDeviceUpdate' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("cancelDeviceUpdate", "(Ljava/lang/String;Ljava/lang/String;)V", "GetCancelDeviceUpdate_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void CancelDeviceUpdate (string p0, string p1)
		{
			// Signature "(Ljava/lang/String;Ljava/lang/String;)V": two strings in, nothing
			// returned.
			if (id_cancelDeviceUpdate_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_cancelDeviceUpdate_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "cancelDeviceUpdate", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Two local references are created here, and both are released in the finally below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Two JValue slots: index 0 for the first string, index 1 for the second.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// The ThresholdType comparison picks virtual or nonvirtual invocation in the same
				// way as EntryPassword.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_cancelDeviceUpdate_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cancelDeviceUpdate", "(Ljava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				// Because the deletes are in finally, an exception thrown back from Java still
				// releases both references.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Connector for checkDeviceUpdate, used like the other Get...Handler methods when Java
		/// needs a native override.
		/// </summary>
		static Delegate GetCheckDeviceUpdate_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_checkDeviceUpdate_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_checkDeviceUpdate_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_CheckDeviceUpdate_Ljava_lang_String_Ljava_lang_String_);
			return cb_checkDeviceUpdate_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed bridge: both string arguments are copied out of Java and passed to the
		/// virtual CheckDeviceUpdate.
		/// </summary>
		static void n_CheckDeviceUpdate_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.P2p.Core.P2PHandler __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.CheckDeviceUpdate (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='P2PHandler']/method[@name='checkDeviceUpdate' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("checkDeviceUpdate", "(Ljava/lang/String;Ljava/lang/String;)V", "GetCheckDeviceUpdate_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void CheckDeviceUpdate (string p0, string p1)
		{
			// Same two-string, void signature as cancelDeviceUpdate and doDeviceUpdate. Each still
			// needs its own ID, because a JNI ID is tied to both method name and signature.
			if (id_checkDeviceUpdate_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_checkDeviceUpdate_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "checkDeviceUpdate", "(Ljava/lang/String;Ljava/lang/String;)V");
			// The managed strings become Java local references; the pair is freed in the finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// For a subclass the method is looked up on ThresholdClass on every call instead
				// of using the cached ID, which adds one lookup per call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_checkDeviceUpdate_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "checkDeviceUpdate", "(Ljava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				// Both deletes run even when the Java call throws.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Connector that supplies the native callback delegate for checkPassword overrides.
		/// </summary>
		static Delegate GetCheckPassword_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_checkPassword_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_checkPassword_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_CheckPassword_Ljava_lang_String_Ljava_lang_String_);
			return cb_checkPassword_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Called from Java for subclass overrides; the two Java strings are read without taking
		/// ownership.
		/// </summary>
		static void n_CheckPassword_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.P2p.Core.P2PHandler __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.CheckPassword (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='P2PHandler']/method[@name='checkPassword' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("checkPassword", "(Ljava/lang/String;Ljava/lang/String;)V", "GetCheckPassword_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void CheckPassword (string p0, string p1)
		{
			// Resolved against class_ref on first use, with the two-string void signature.
			if (id_checkPassword_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_checkPassword_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "checkPassword", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Each argument gets its own Java string reference before the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Two-slot argument block in parameter order.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// A virtual call is made only when the object is exactly P2PHandler; otherwise the
				// call is nonvirtual on ThresholdClass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_checkPassword_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "checkPassword", "(Ljava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				// Frees the two argument references in the order they were created.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Connector for doDeviceUpdate, returning the cached or newly wrapped n_DoDeviceUpdate
		/// delegate.
		/// </summary>
		static Delegate GetDoDeviceUpdate_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_doDeviceUpdate_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_doDeviceUpdate_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DoDeviceUpdate_Ljava_lang_String_Ljava_lang_String_);
			return cb_doDeviceUpdate_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridges a Java call into the managed DoDeviceUpdate override after converting the two
		/// string handles.
		/// </summary>
		static void n_DoDeviceUpdate_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.P2p.Core.P2PHandler __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DoDeviceUpdate (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='P2PHandler']/method[@name='doDeviceUpdate' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("doDeviceUpdate", "(Ljava/lang/String;Ljava/lang/String;)V", "GetDoDeviceUpdate_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void DoDeviceUpdate (string p0, string p1)
		{
			// Two strings in, void out; the ID is stored on the first call and reused afterwards.
			if (id_doDeviceUpdate_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_doDeviceUpdate_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "doDeviceUpdate", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Creates one Java string per argument; both are released after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// Chooses between the cached-ID virtual call and the ThresholdClass nonvirtual
				// call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_doDeviceUpdate_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doDeviceUpdate", "(Ljava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				// Releases the argument references whatever the outcome of the call.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Connector for getBindAlarmId overrides.
		/// </summary>
		static Delegate GetGetBindAlarmId_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getBindAlarmId_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getBindAlarmId_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetBindAlarmId_Ljava_lang_String_Ljava_lang_String_);
			return cb_getBindAlarmId_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the two Java strings from the call and hands them to the virtual
		/// GetBindAlarmId.
		/// </summary>
		static void n_GetBindAlarmId_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.P2p.Core.P2PHandler __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.GetBindAlarmId (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='P2PHandler']/method[@name='getBindAlarmId' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("getBindAlarmId", "(Ljava/lang/String;Ljava/lang/String;)V", "GetGetBindAlarmId_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void GetBindAlarmId (string p0, string p1)
		{
			// Although the name starts with get, the Java method returns void, as the trailing V
			// shows, so nothing is returned to the caller here.
			if (id_getBindAlarmId_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_getBindAlarmId_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getBindAlarmId", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Two local string references, matched by two deletes in the finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// Exact type: virtual call with the cached ID. Subclass: nonvirtual call on
				// ThresholdClass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_getBindAlarmId_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBindAlarmId", "(Ljava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				// Cleanup of both argument references, run on success and on exception.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Connector returning the delegate for n_GetDefenceArea.
		/// </summary>
		static Delegate GetGetDefenceArea_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getDefenceArea_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getDefenceArea_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDefenceArea_Ljava_lang_String_Ljava_lang_String_);
			return cb_getDefenceArea_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java into the managed GetDefenceArea override; both handles are
		/// borrowed, not owned.
		/// </summary>
		static void n_GetDefenceArea_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.P2p.Core.P2PHandler __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.GetDefenceArea (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='P2PHandler']/method[@name='getDefenceArea' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("getDefenceArea", "(Ljava/lang/String;Ljava/lang/String;)V", "GetGetDefenceArea_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void GetDefenceArea (string p0, string p1)
		{
			// Void two-string signature; as with the other get methods here, no value comes back
			// from Java.
			if (id_getDefenceArea_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_getDefenceArea_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getDefenceArea", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Both arguments are turned into Java strings, which the finally below releases.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// Dispatch follows the ThresholdType rule shared by every instance method in this
				// class.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_getDefenceArea_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDefenceArea", "(Ljava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				// Local references released in creation order.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Connector for getDefenceAreaAlarmSwitch callbacks from Java.
		/// </summary>
		static Delegate GetGetDefenceAreaAlarmSwitch_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getDefenceAreaAlarmSwitch_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getDefenceAreaAlarmSwitch_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDefenceAreaAlarmSwitch_Ljava_lang_String_Ljava_lang_String_);
			return cb_getDefenceAreaAlarmSwitch_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the two string arguments from Java and calls the virtual managed method with them.
		/// </summary>
		static void n_GetDefenceAreaAlarmSwitch_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.P2p.Core.P2PHandler __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.GetDefenceAreaAlarmSwitch (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='P2PHandler']/method[@name='getDefenceAreaAlarmSwitch' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("getDefenceAreaAlarmSwitch", "(Ljava/lang/String;Ljava/lang/String;)V", "GetGetDefenceAreaAlarmSwitch_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void GetDefenceAreaAlarmSwitch (string p0, string p1)
		{
			// Looked up once by name and two-string void signature on class_ref.
			if (id_getDefenceAreaAlarmSwitch_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_getDefenceAreaAlarmSwitch_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getDefenceAreaAlarmSwitch", "(Ljava/lang/String;Ljava/lang/String;)V");
			// The two Java string references must outlive the call, so they are created before the
			// try and freed after it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// Virtual call for exactly P2PHandler, nonvirtual call through ThresholdClass for
				// subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_getDefenceAreaAlarmSwitch_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDefenceAreaAlarmSwitch", "(Ljava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				// Both argument references are freed even if Java throws.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Connector for getDefenceAreaName, whose delegate carries two string handles and one int.
		/// </summary>
		static Delegate GetGetDefenceAreaName_Ljava_lang_String_Ljava_lang_String_IHandler ()
		{
			if (cb_getDefenceAreaName_Ljava_lang_String_Ljava_lang_String_I == null)
				cb_getDefenceAreaName_Ljava_lang_String_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_GetDefenceAreaName_Ljava_lang_String_Ljava_lang_String_I);
			return cb_getDefenceAreaName_Ljava_lang_String_Ljava_lang_String_I;
		}

		/// <summary>
		/// The int p2 comes through as a plain value; only p0 and p1 need converting from Java
		/// strings.
		/// </summary>
		static void n_GetDefenceAreaName_Ljava_lang_String_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			global::Com.P2p.Core.P2PHandler __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.GetDefenceAreaName (p0, p1, p2);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='P2PHandler']/method[@name='getDefenceAreaName' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[Register ("getDefenceAreaName", "(Ljava/lang/String;Ljava/lang/String;I)V", "GetGetDefenceAreaName_Ljava_lang_String_Ljava_lang_String_IHandler")]
		public virtual unsafe void GetDefenceAreaName (string p0, string p1, int p2)
		{
			// Signature "(Ljava/lang/String;Ljava/lang/String;I)V": two strings, one int, void
			// return.
			if (id_getDefenceAreaName_Ljava_lang_String_Ljava_lang_String_I == IntPtr.Zero)
				id_getDefenceAreaName_Ljava_lang_String_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "getDefenceAreaName", "(Ljava/lang/String;Ljava/lang/String;I)V");
			// Only the two strings need local references; the int is copied straight into its
			// JValue.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Three slots: the strings at indexes 0 and 1 and the int at index 2, as in the
				// signature.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				// Same virtual-or-nonvirtual choice as the other methods.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_getDefenceAreaName_Ljava_lang_String_Ljava_lang_String_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDefenceAreaName", "(Ljava/lang/String;Ljava/lang/String;I)V"), __args);
			} finally {
				// Just two deletes: the int argument created no reference.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Connector for getDefenceStates.
		/// </summary>
		static Delegate GetGetDefenceStates_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getDefenceStates_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getDefenceStates_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDefenceStates_Ljava_lang_String_Ljava_lang_String_);
			return cb_getDefenceStates_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Borrows the receiver and both Java strings and forwards them to the virtual
		/// GetDefenceStates.
		/// </summary>
		static void n_GetDefenceStates_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.P2p.Core.P2PHandler __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.GetDefenceStates (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='P2PHandler']/method[@name='getDefenceStates' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("getDefenceStates", "(Ljava/lang/String;Ljava/lang/String;)V", "GetGetDefenceStates_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void GetDefenceStates (string p0, string p1)
		{
			// First call stores the ID for the two-string void method.
			if (id_getDefenceStates_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_getDefenceStates_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getDefenceStates", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Java string references for both arguments, released in the finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// Chooses the call form by comparing the runtime type with ThresholdType.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_getDefenceStates_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDefenceStates", "(Ljava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				// Cleanup runs whether the call completes or throws.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Connector for getDefenceWorkGroup overrides.
		/// </summary>
		static Delegate GetGetDefenceWorkGroup_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getDefenceWorkGroup_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getDefenceWorkGroup_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDefenceWorkGroup_Ljava_lang_String_Ljava_lang_String_);
			return cb_getDefenceWorkGroup_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java arguments and dispatches to the managed GetDefenceWorkGroup.
		/// </summary>
		static void n_GetDefenceWorkGroup_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.P2p.Core.P2PHandler __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.GetDefenceWorkGroup (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='P2PHandler']/method[@name='getDefenceWorkGroup' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("getDefenceWorkGroup", "(Ljava/lang/String;Ljava/lang/String;)V", "GetGetDefenceWorkGroup_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void GetDefenceWorkGroup (string p0, string p1)
		{
			// The two-string void signature; a later change on the Java side would have to be
			// mirrored in this string and in the Register attribute.
			if (id_getDefenceWorkGroup_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_getDefenceWorkGroup_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getDefenceWorkGroup", "(Ljava/lang/String;Ljava/lang/String;)V");
			// The pair of local references created here is balanced by the pair of deletes below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// Subclasses go through the nonvirtual path so the Java implementation is not
				// bypassed by a managed override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_getDefenceWorkGroup_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDefenceWorkGroup", "(Ljava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				// Releases both argument strings.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Connector for getDeviceTime.
		/// </summary>
		static Delegate GetGetDeviceTime_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getDeviceTime_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getDeviceTime_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDeviceTime_Ljava_lang_String_Ljava_lang_String_);
			return cb_getDeviceTime_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback path: the two Java strings become managed strings before GetDeviceTime runs.
		/// </summary>
		static void n_GetDeviceTime_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.P2p.Core.P2PHandler __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.GetDeviceTime (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='P2PHandler']/method[@name='getDeviceTime' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("getDeviceTime", "(Ljava/lang/String;Ljava/lang/String;)V", "GetGetDeviceTime_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void GetDeviceTime (string p0, string p1)
		{
			// Resolved on first use; the void return means nothing comes back through this call.
			if (id_getDeviceTime_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_getDeviceTime_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getDeviceTime", "(Ljava/lang/String;Ljava/lang/String;)V");
			// One Java string per parameter, freed after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// Virtual call when the type is exactly P2PHandler, otherwise a nonvirtual call on
				// ThresholdClass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_getDeviceTime_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDeviceTime", "(Ljava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				// Both local references are deleted even when an exception comes back from Java.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Connector for getDeviceVersion.
		/// </summary>
		static Delegate GetGetDeviceVersion_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getDeviceVersion_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getDeviceVersion_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDeviceVersion_Ljava_lang_String_Ljava_lang_String_);
			return cb_getDeviceVersion_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Takes the two Java string handles without ownership and calls the virtual
		/// GetDeviceVersion.
		/// </summary>
		static void n_GetDeviceVersion_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.P2p.Core.P2PHandler __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.GetDeviceVersion (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='P2PHandler']/method[@name='getDeviceVersion' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("getDeviceVersion", "(Ljava/lang/String;Ljava/lang/String;)V", "GetGetDeviceVersion_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void GetDeviceVersion (string p0, string p1)
		{
			// Looked up by name and two-string void signature; the result is cached for later
			// calls.
			if (id_getDeviceVersion_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_getDeviceVersion_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getDeviceVersion", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Creates the two Java strings that the argument block refers to.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// Same dispatch rule as the rest of the class.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_getDeviceVersion_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDeviceVersion", "(Ljava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				// The argument references are freed in the finally.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Connector for getFTPConfigInfo.
		/// </summary>
		static Delegate GetGetFTPConfigInfo_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getFTPConfigInfo_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getFTPConfigInfo_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetFTPConfigInfo_Ljava_lang_String_Ljava_lang_String_);
			return cb_getFTPConfigInfo_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed bridge; both strings are copied before the virtual call.
		/// </summary>
		static void n_GetFTPConfigInfo_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.P2p.Core.P2PHandler __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.GetFTPConfigInfo (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='P2PHandler']/method[@name='getFTPConfigInfo' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("getFTPConfigInfo", "(Ljava/lang/String;Ljava/lang/String;)V", "GetGetFTPConfigInfo_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void GetFTPConfigInfo (string p0, string p1)
		{
			// Signature with two strings and a void return, resolved against class_ref once.
			if (id_getFTPConfigInfo_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_getFTPConfigInfo_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getFTPConfigInfo", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Local references for the two arguments, matched by two deletes below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// Virtual call for an exact P2PHandler, nonvirtual call via ThresholdClass for
				// subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_getFTPConfigInfo_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFTPConfigInfo", "(Ljava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				// Cleanup of the two argument references.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Connector for the single-array getFriendStatus overload; its delegate has one argument
		/// slot, for the array handle.
		/// </summary>
		static Delegate GetGetFriendStatus_arrayLjava_lang_String_Handler ()
		{
			if (cb_getFriendStatus_arrayLjava_lang_String_ == null)
				cb_getFriendStatus_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetFriendStatus_arrayLjava_lang_String_);
			return cb_getFriendStatus_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Java passes a String[] handle. GetArray copies its elements into a new managed string[],
		/// the override may change that copy, and the CopyArray afterwards writes the elements back
		/// so the Java caller sees any changes.
		/// </summary>
		static void n_GetFriendStatus_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.P2p.Core.P2PHandler __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string[] p0 = (string[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
			__this.GetFriendStatus (p0);
			// When p0 is null there is nothing to copy back, so the write-back is skipped.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='P2PHandler']/method[@name='getFriendStatus' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[Register ("getFriendStatus", "([Ljava/lang/String;)V", "GetGetFriendStatus_arrayLjava_lang_String_Handler")]
		public virtual unsafe void GetFriendStatus (string[] p0)
		{
			// Signature "([Ljava/lang/String;)V": one String array in, nothing returned.
			if (id_getFriendStatus_arrayLjava_lang_String_ == IntPtr.Zero)
				id_getFriendStatus_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getFriendStatus", "([Ljava/lang/String;)V");
			// NewArray builds a separate Java String[] holding the managed elements. Because it is
			// a copy rather than a view, the finally block copies Java's elements back into p0.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				// A single JValue holding the Java array reference.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Dispatch uses the same ThresholdType rule as the string-only methods.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_getFriendStatus_arrayLjava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFriendStatus", "([Ljava/lang/String;)V"), __args);
			} finally {
				// Only a non-null array is synchronised: CopyArray writes any element Java changed
				// back into p0, then the local array reference is freed. For a null p0 both steps
				// are skipped.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Connector for getNpcSettings overrides.
		/// </summary>
		static Delegate GetGetNpcSettings_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getNpcSettings_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getNpcSettings_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetNpcSettings_Ljava_lang_String_Ljava_lang_String_);
			return cb_getNpcSettings_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the two Java strings and calls the virtual GetNpcSettings.
		/// </summary>
		static void n_GetNpcSettings_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.P2p.Core.P2PHandler __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.GetNpcSettings (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='P2PHandler']/method[@name='getNpcSettings' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("getNpcSettings", "(Ljava/lang/String;Ljava/lang/String;)V", "GetGetNpcSettings_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void GetNpcSettings (string p0, string p1)
		{
			// Two-string void signature, cached after the first lookup.
			if (id_getNpcSettings_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_getNpcSettings_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getNpcSettings", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Both arguments are turned into Java local references that the finally releases.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// Virtual call if the type is exactly P2PHandler, nonvirtual call on
				// ThresholdClass otherwise.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_getNpcSettings_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNpcSettings", "(Ljava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				// Releases both references on every exit path.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Connector for getSdCardCapacity, whose delegate carries three string handles.
		/// </summary>
		static Delegate GetGetSdCardCapacity_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getSdCardCapacity_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getSdCardCapacity_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSdCardCapacity_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_getSdCardCapacity_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// All three arguments are Java strings and are copied into managed strings before the
		/// override runs.
		/// </summary>
		static void n_GetSdCardCapacity_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.P2p.Core.P2PHandler __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.GetSdCardCapacity (p0, p1, p2);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='P2PHandler']/method[@name='getSdCardCapacity' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("getSdCardCapacity", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetGetSdCardCapacity_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void GetSdCardCapacity (string p0, string p1, string p2)
		{
			// Signature "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V": three
			// strings, void return.
			if (id_getSdCardCapacity_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_getSdCardCapacity_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getSdCardCapacity", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
			// Three local references, one per string parameter, balanced by three deletes in the
			// finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// Three JValue slots in the order p0, p1, p2.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				// Dispatch by comparing GetType() with ThresholdType.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_getSdCardCapacity_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSdCardCapacity", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				// All three argument strings are freed, including when Java throws.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Connector for getWifiList.
		/// </summary>
		static Delegate GetGetWifiList_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getWifiList_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getWifiList_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetWifiList_Ljava_lang_String_Ljava_lang_String_);
			return cb_getWifiList_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Borrows the two Java strings and passes them to the managed GetWifiList override.
		/// </summary>
		static void n_GetWifiList_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.P2p.Core.P2PHandler __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.GetWifiList (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='P2PHandler']/method[@name='getWifiList' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("getWifiList", "(Ljava/lang/String;Ljava/lang/String;)V", "GetGetWifiList_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void GetWifiList (string p0, string p1)
		{
			// Resolved once with the two-string void signature.
			if (id_getWifiList_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_getWifiList_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getWifiList", "(Ljava/lang/String;Ljava/lang/String;)V");
			// The two string arguments become Java local references for the duration of the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// Exact type: virtual call with the cached ID. Subclass: nonvirtual call with a
				// per-call lookup.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_getWifiList_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWifiList", "(Ljava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				// Releases both argument references.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Connector for p2pConnect, whose delegate has one string handle followed by four ints.
		/// </summary>
		static Delegate GetP2pConnect_Ljava_lang_String_IIIIHandler ()
		{
			if (cb_p2pConnect_Ljava_lang_String_IIII == null)
				cb_p2pConnect_Ljava_lang_String_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int, int>) n_P2pConnect_Ljava_lang_String_IIII);
			return cb_p2pConnect_Ljava_lang_String_IIII;
		}

		/// <summary>
		/// The four ints arrive as plain values; only native_p0 needs converting to a managed
		/// string.
		/// </summary>
		static void n_P2pConnect_Ljava_lang_String_IIII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3, int p4)
		{
			global::Com.P2p.Core.P2PHandler __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.P2pConnect (p0, p1, p2, p3, p4);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='P2PHandler']/method[@name='p2pConnect' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("p2pConnect", "(Ljava/lang/String;IIII)V", "GetP2pConnect_Ljava_lang_String_IIIIHandler")]
		public virtual unsafe void P2pConnect (string p0, int p1, int p2, int p3, int p4)
		{
			// Signature "(Ljava/lang/String;IIII)V": one string, then four ints, void return.
			if (id_p2pConnect_Ljava_lang_String_IIII == IntPtr.Zero)
				id_p2pConnect_Ljava_lang_String_IIII = JNIEnv.GetMethodID (class_ref, "p2pConnect", "(Ljava/lang/String;IIII)V");
			// Only the first argument needs a Java reference; the four ints need none.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Five slots: the string at index 0 and the ints p1 to p4 at indexes 1 to 4, in
				// signature order.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				// The ThresholdType check again picks virtual or nonvirtual dispatch.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_p2pConnect_Ljava_lang_String_IIII, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "p2pConnect", "(Ljava/lang/String;IIII)V"), __args);
			} finally {
				// One delete, matching the single NewString above.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Connector for p2pInit, whose delegate carries three object handles.
		/// </summary>
		static Delegate GetP2pInit_Landroid_content_Context_Lcom_p2p_core_P2PInterface_IP2P_Lcom_p2p_core_P2PInterface_ISetting_Handler ()
		{
			if (cb_p2pInit_Landroid_content_Context_Lcom_p2p_core_P2PInterface_IP2P_Lcom_p2p_core_P2PInterface_ISetting_ == null)
				cb_p2pInit_Landroid_content_Context_Lcom_p2p_core_P2PInterface_IP2P_Lcom_p2p_core_P2PInterface_ISetting_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_P2pInit_Landroid_content_Context_Lcom_p2p_core_P2PInterface_IP2P_Lcom_p2p_core_P2PInterface_ISetting_);
			return cb_p2pInit_Landroid_content_Context_Lcom_p2p_core_P2PInterface_IP2P_Lcom_p2p_core_P2PInterface_ISetting_;
		}

		/// <summary>
		/// Wraps the three Java object handles as Context, IP2P and ISetting values without taking
		/// ownership, then calls the virtual P2pInit.
		/// </summary>
		static void n_P2pInit_Landroid_content_Context_Lcom_p2p_core_P2PInterface_IP2P_Lcom_p2p_core_P2PInterface_ISetting_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.P2p.Core.P2PHandler __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.P2p.Core.P2PInterface.IP2P p1 = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.IP2P> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.P2p.Core.P2PInterface.ISetting p2 = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.P2pInit (p0, p1, p2);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='P2PHandler']/method[@name='p2pInit' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.p2p.core.P2PInterface.IP2P'] and parameter[3][@type='com.p2p.core.P2PInterface.ISetting']]"
		[Register ("p2pInit", "(Landroid/content/Context;Lcom/p2p/core/P2PInterface/IP2P;Lcom/p2p/core/P2PInterface/ISetting;)V", "GetP2pInit_Landroid_content_Context_Lcom_p2p_core_P2PInterface_IP2P_Lcom_p2p_core_P2PInterface_ISetting_Handler")]
		public virtual unsafe void P2pInit (global::Android.Content.Context p0, global::Com.P2p.Core.P2PInterface.IP2P p1, global::Com.P2p.Core.P2PInterface.ISetting p2)
		{
			// The signature lists android.content.Context and the two P2PInterface nested
			// interfaces, with a void return.
			if (id_p2pInit_Landroid_content_Context_Lcom_p2p_core_P2PInterface_IP2P_Lcom_p2p_core_P2PInterface_ISetting_ == IntPtr.Zero)
				id_p2pInit_Landroid_content_Context_Lcom_p2p_core_P2PInterface_IP2P_Lcom_p2p_core_P2PInterface_ISetting_ = JNIEnv.GetMethodID (class_ref, "p2pInit", "(Landroid/content/Context;Lcom/p2p/core/P2PInterface/IP2P;Lcom/p2p/core/P2PInterface/ISetting;)V");
			// There is no try/finally here: the three arguments are existing Java objects whose
			// handles JValue reads from the wrappers, so no local references are created and none
			// have to be deleted.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// Dispatch follows the same ThresholdType rule as the string-based methods.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_p2pInit_Landroid_content_Context_Lcom_p2p_core_P2PInterface_IP2P_Lcom_p2p_core_P2PInterface_ISetting_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "p2pInit", "(Landroid/content/Context;Lcom/p2p/core/P2PInterface/IP2P;Lcom/p2p/core/P2PInterface/ISetting;)V"), __args);
		}

		/// <summary>
		/// Connector for reject, whose delegate takes only env and receiver.
		/// </summary>
		static Delegate GetRejectHandler ()
		{
			if (cb_reject == null)
				cb_reject = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Reject);
			return cb_reject;
		}

		/// <summary>
		/// With no Java arguments, the callback only wraps the receiver and calls the virtual
		/// Reject.
		/// </summary>
		static void n_Reject (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.P2p.Core.P2PHandler __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Reject ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='P2PHandler']/method[@name='reject' and count(parameter)=0]"
		[Register ("reject", "()V", "GetRejectHandler")]
		public virtual unsafe void Reject ()
		{
			// Signature "()V": no parameters, void return.
			if (id_reject == IntPtr.Zero)
				id_reject = JNIEnv.GetMethodID (class_ref, "reject", "()V");
			// With no arguments there is no JValue block, so the call forms without an argument
			// pointer are used.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_reject);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "reject", "()V"));
		}

		/// <summary>
		/// Connector for setBindAlarmId, whose delegate has two string handles, an int and a String
		/// array handle.
		/// </summary>
		static Delegate GetSetBindAlarmId_Ljava_lang_String_Ljava_lang_String_IarrayLjava_lang_String_Handler ()
		{
			if (cb_setBindAlarmId_Ljava_lang_String_Ljava_lang_String_IarrayLjava_lang_String_ == null)
				cb_setBindAlarmId_Ljava_lang_String_Ljava_lang_String_IarrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_SetBindAlarmId_Ljava_lang_String_Ljava_lang_String_IarrayLjava_lang_String_);
			return cb_setBindAlarmId_Ljava_lang_String_Ljava_lang_String_IarrayLjava_lang_String_;
		}

		/// <summary>
		/// The two strings and the array are copied into managed values. The int p2 passes through
		/// unchanged.
		/// </summary>
		static void n_SetBindAlarmId_Ljava_lang_String_Ljava_lang_String_IarrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3)
		{
			global::Com.P2p.Core.P2PHandler __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string[] p3 = (string[]) JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (string));
			__this.SetBindAlarmId (p0, p1, p2, p3);
			// After the override returns, its possibly changed array p3 is copied back into the
			// Java array so the Java caller sees the changes; a null p3 skips this step.
			if (p3 != null)
				JNIEnv.CopyArray (p3, native_p3);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='P2PHandler']/method[@name='setBindAlarmId' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.String[]']]"
		[Register ("setBindAlarmId", "(Ljava/lang/String;Ljava/lang/String;I[Ljava/lang/String;)V", "GetSetBindAlarmId_Ljava_lang_String_Ljava_lang_String_IarrayLjava_lang_String_Handler")]
		public virtual unsafe void SetBindAlarmId (string p0, string p1, int p2, string[] p3)
		{
			// Signature "(Ljava/lang/String;Ljava/lang/String;I[Ljava/lang/String;)V": two
			// strings, an int and a String array.
			if (id_setBindAlarmId_Ljava_lang_String_Ljava_lang_String_IarrayLjava_lang_String_ == IntPtr.Zero)
				id_setBindAlarmId_Ljava_lang_String_Ljava_lang_String_IarrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setBindAlarmId", "(Ljava/lang/String;Ljava/lang/String;I[Ljava/lang/String;)V");
			// Two string references and one array reference are created; the finally deals with
			// all three.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// NewArray copies the managed elements into a new Java array, separate from p3.
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			try {
				// Four slots: the strings at indexes 0 and 1, the int at 2 and the array at 3.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (native_p3);
				// Same virtual-or-nonvirtual choice as the other methods.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setBindAlarmId_Ljava_lang_String_Ljava_lang_String_IarrayLjava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBindAlarmId", "(Ljava/lang/String;Ljava/lang/String;I[Ljava/lang/String;)V"), __args);
			} finally {
				// The string references are always deleted.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				// The array is handled only when p3 is non-null: Java's elements are first copied
				// back into p3, then the array reference is freed.
				if (p3 != null) {
					JNIEnv.CopyArray (native_p3, p3);
					JNIEnv.DeleteLocalRef (native_p3);
				}
			}
		}

		/// <summary>
		/// Connector for setBuzzer.
		/// </summary>
		static Delegate GetSetBuzzer_Ljava_lang_String_Ljava_lang_String_IHandler ()
		{
			if (cb_setBuzzer_Ljava_lang_String_Ljava_lang_String_I == null)
				cb_setBuzzer_Ljava_lang_String_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_SetBuzzer_Ljava_lang_String_Ljava_lang_String_I);
			return cb_setBuzzer_Ljava_lang_String_Ljava_lang_String_I;
		}

		/// <summary>
		/// Converts p0 and p1 from Java strings; the int p2 is used as received.
		/// </summary>
		static void n_SetBuzzer_Ljava_lang_String_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			global::Com.P2p.Core.P2PHandler __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetBuzzer (p0, p1, p2);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='P2PHandler']/method[@name='setBuzzer' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[Register ("setBuzzer", "(Ljava/lang/String;Ljava/lang/String;I)V", "GetSetBuzzer_Ljava_lang_String_Ljava_lang_String_IHandler")]
		public virtual unsafe void SetBuzzer (string p0, string p1, int p2)
		{
			// Signature with two strings and an int, void return.
			if (id_setBuzzer_Ljava_lang_String_Ljava_lang_String_I == IntPtr.Zero)
				id_setBuzzer_Ljava_lang_String_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "setBuzzer", "(Ljava/lang/String;Ljava/lang/String;I)V");
			// Two local references for the string arguments; the int needs none.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Three slots, for example SetBuzzer(a, b, 1) puts a at index 0, b at index 1 and
				// 1 at index 2.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				// Exact type: cached ID and virtual call. Subclass: nonvirtual call on
				// ThresholdClass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setBuzzer_Ljava_lang_String_Ljava_lang_String_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBuzzer", "(Ljava/lang/String;Ljava/lang/String;I)V"), __args);
			} finally {
				// Only the two strings are freed, since the int created no reference.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Connector for setDefenceAreaAlarmSwitch, whose delegate carries two strings and three
		/// ints.
		/// </summary>
		static Delegate GetSetDefenceAreaAlarmSwitch_Ljava_lang_String_Ljava_lang_String_IIIHandler ()
		{
			if (cb_setDefenceAreaAlarmSwitch_Ljava_lang_String_Ljava_lang_String_III == null)
				cb_setDefenceAreaAlarmSwitch_Ljava_lang_String_Ljava_lang_String_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, int, int>) n_SetDefenceAreaAlarmSwitch_Ljava_lang_String_Ljava_lang_String_III);
			return cb_setDefenceAreaAlarmSwitch_Ljava_lang_String_Ljava_lang_String_III;
		}

		/// <summary>
		/// The three ints pass straight through; only the two string handles are converted.
		/// </summary>
		static void n_SetDefenceAreaAlarmSwitch_Ljava_lang_String_Ljava_lang_String_III (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, int p3, int p4)
		{
			global::Com.P2p.Core.P2PHandler __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetDefenceAreaAlarmSwitch (p0, p1, p2, p3, p4);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='P2PHandler']/method[@name='setDefenceAreaAlarmSwitch' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("setDefenceAreaAlarmSwitch", "(Ljava/lang/String;Ljava/lang/String;III)V", "GetSetDefenceAreaAlarmSwitch_Ljava_lang_String_Ljava_lang_String_IIIHandler")]
		public virtual unsafe void SetDefenceAreaAlarmSwitch (string p0, string p1, int p2, int p3, int p4)
		{
			// Signature "(Ljava/lang/String;Ljava/lang/String;III)V": two strings, three ints,
			// void.
			if (id_setDefenceAreaAlarmSwitch_Ljava_lang_String_Ljava_lang_String_III == IntPtr.Zero)
				id_setDefenceAreaAlarmSwitch_Ljava_lang_String_Ljava_lang_String_III = JNIEnv.GetMethodID (class_ref, "setDefenceAreaAlarmSwitch", "(Ljava/lang/String;Ljava/lang/String;III)V");
			// Local references are needed only for p0 and p1.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Five slots: strings at 0 and 1, and p2, p3 and p4 at 2, 3 and 4 in that order.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				// Dispatch by the ThresholdType comparison.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setDefenceAreaAlarmSwitch_Ljava_lang_String_Ljava_lang_String_III, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDefenceAreaAlarmSwitch", "(Ljava/lang/String;Ljava/lang/String;III)V"), __args);
			} finally {
				// Frees the two string references.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Connector for setDefenceAreaState, with the same delegate shape as
		/// setDefenceAreaAlarmSwitch.
		/// </summary>
		static Delegate GetSetDefenceAreaState_Ljava_lang_String_Ljava_lang_String_IIIHandler ()
		{
			if (cb_setDefenceAreaState_Ljava_lang_String_Ljava_lang_String_III == null)
				cb_setDefenceAreaState_Ljava_lang_String_Ljava_lang_String_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, int, int>) n_SetDefenceAreaState_Ljava_lang_String_Ljava_lang_String_III);
			return cb_setDefenceAreaState_Ljava_lang_String_Ljava_lang_String_III;
		}

		/// <summary>
		/// Converts the two strings and forwards all five values to the virtual
		/// SetDefenceAreaState.
		/// </summary>
		static void n_SetDefenceAreaState_Ljava_lang_String_Ljava_lang_String_III (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, int p3, int p4)
		{
			global::Com.P2p.Core.P2PHandler __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetDefenceAreaState (p0, p1, p2, p3, p4);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='P2PHandler']/method[@name='setDefenceAreaState' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("setDefenceAreaState", "(Ljava/lang/String;Ljava/lang/String;III)V", "GetSetDefenceAreaState_Ljava_lang_String_Ljava_lang_String_IIIHandler")]
		public virtual unsafe void SetDefenceAreaState (string p0, string p1, int p2, int p3, int p4)
		{
			// Same two-string, three-int signature as the alarm switch setter, but the method name
			// differs, so it has its own ID.
			if (id_setDefenceAreaState_Ljava_lang_String_Ljava_lang_String_III == IntPtr.Zero)
				id_setDefenceAreaState_Ljava_lang_String_Ljava_lang_String_III = JNIEnv.GetMethodID (class_ref, "setDefenceAreaState", "(Ljava/lang/String;Ljava/lang/String;III)V");
			// Java strings for p0 and p1; the ints are copied by value.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// The five JValue slots follow the Java parameter order exactly.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				// Virtual call for exactly P2PHandler, nonvirtual call for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setDefenceAreaState_Ljava_lang_String_Ljava_lang_String_III, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDefenceAreaState", "(Ljava/lang/String;Ljava/lang/String;III)V"), __args);
			} finally {
				// Both string references are deleted in the finally.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Connector for setDeviceTime, whose delegate has three string handles.
		/// </summary>
		static Delegate GetSetDeviceTime_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setDeviceTime_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setDeviceTime_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDeviceTime_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_setDeviceTime_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// All three Java strings are copied into managed strings before the override is called.
		/// </summary>
		static void n_SetDeviceTime_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.P2p.Core.P2PHandler __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.SetDeviceTime (p0, p1, p2);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='P2PHandler']/method[@name='setDeviceTime' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("setDeviceTime", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetSetDeviceTime_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void SetDeviceTime (string p0, string p1, string p2)
		{
			// Three strings in, void out.
			if (id_setDeviceTime_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_setDeviceTime_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDeviceTime", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
			// Three local references are created, one per parameter.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// Slots 0 to 2 hold p0, p1 and p2 in order.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				// Dispatch uses the same ThresholdType rule.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setDeviceTime_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDeviceTime", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				// Each of the three references is freed, on success or exception.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Connector for setDeviceVisitorPassword.
		/// </summary>
		static Delegate GetSetDeviceVisitorPassword_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setDeviceVisitorPassword_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setDeviceVisitorPassword_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDeviceVisitorPassword_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_setDeviceVisitorPassword_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Borrows the three Java strings and calls the virtual SetDeviceVisitorPassword with them.
		/// </summary>
		static void n_SetDeviceVisitorPassword_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.P2p.Core.P2PHandler __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.SetDeviceVisitorPassword (p0, p1, p2);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='P2PHandler']/method[@name='setDeviceVisitorPassword' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("setDeviceVisitorPassword", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetSetDeviceVisitorPassword_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void SetDeviceVisitorPassword (string p0, string p1, string p2)
		{
			// Signature with three strings and a void return, cached after the first use.
			if (id_setDeviceVisitorPassword_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_setDeviceVisitorPassword_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDeviceVisitorPassword", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
			// A Java string is created for each of the three arguments.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// Three-slot block in parameter order.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				// Virtual call with the cached ID when the type is exact; otherwise a nonvirtual
				// call on ThresholdClass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setDeviceVisitorPassword_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDeviceVisitorPassword", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				// Three deletes, one for each NewString above.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Connector for setImageReverse.
		/// </summary>
		static Delegate GetSetImageReverse_Ljava_lang_String_Ljava_lang_String_IHandler ()
		{
			if (cb_setImageReverse_Ljava_lang_String_Ljava_lang_String_I == null)
				cb_setImageReverse_Ljava_lang_String_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_SetImageReverse_Ljava_lang_String_Ljava_lang_String_I);
			return cb_setImageReverse_Ljava_lang_String_Ljava_lang_String_I;
		}

		/// <summary>
		/// Converts the two string arguments; the int is passed on unchanged.
		/// </summary>
		static void n_SetImageReverse_Ljava_lang_String_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			global::Com.P2p.Core.P2PHandler __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetImageReverse (p0, p1, p2);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='P2PHandler']/method[@name='setImageReverse' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[Register ("setImageReverse", "(Ljava/lang/String;Ljava/lang/String;I)V", "GetSetImageReverse_Ljava_lang_String_Ljava_lang_String_IHandler")]
		public virtual unsafe void SetImageReverse (string p0, string p1, int p2)
		{
			// Two strings and an int, void return.
			if (id_setImageReverse_Ljava_lang_String_Ljava_lang_String_I == IntPtr.Zero)
				id_setImageReverse_Ljava_lang_String_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "setImageReverse", "(Ljava/lang/String;Ljava/lang/String;I)V");
			// References are needed for the strings only.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Strings at indexes 0 and 1, the int at index 2.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				// Same dispatch choice as elsewhere in the class.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setImageReverse_Ljava_lang_String_Ljava_lang_String_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setImageReverse", "(Ljava/lang/String;Ljava/lang/String;I)V"), __args);
			} finally {
				// Frees the two string references.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Connector for setInfraredSwitch.
		/// </summary>
		static Delegate GetSetInfraredSwitch_Ljava_lang_String_Ljava_lang_String_IHandler ()
		{
			if (cb_setInfraredSwitch_Ljava_lang_String_Ljava_lang_String_I == null)
				cb_setInfraredSwitch_Ljava_lang_String_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_SetInfraredSwitch_Ljava_lang_String_Ljava_lang_String_I);
			return cb_setInfraredSwitch_Ljava_lang_String_Ljava_lang_String_I;
		}

		/// <summary>
		/// Java-to-managed bridge for the two strings and one int.
		/// </summary>
		static void n_SetInfraredSwitch_Ljava_lang_String_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			global::Com.P2p.Core.P2PHandler __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetInfraredSwitch (p0, p1, p2);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='P2PHandler']/method[@name='setInfraredSwitch' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[Register ("setInfraredSwitch", "(Ljava/lang/String;Ljava/lang/String;I)V", "GetSetInfraredSwitch_Ljava_lang_String_Ljava_lang_String_IHandler")]
		public virtual unsafe void SetInfraredSwitch (string p0, string p1, int p2)
		{
			// Resolved once with the two-string, one-int void signature.
			if (id_setInfraredSwitch_Ljava_lang_String_Ljava_lang_String_I == IntPtr.Zero)
				id_setInfraredSwitch_Ljava_lang_String_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "setInfraredSwitch", "(Ljava/lang/String;Ljava/lang/String;I)V");
			// Two local references, freed after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Three JValues in the order the signature declares.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				// A subclass gets the nonvirtual path so the base Java method runs.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setInfraredSwitch_Ljava_lang_String_Ljava_lang_String_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setInfraredSwitch", "(Ljava/lang/String;Ljava/lang/String;I)V"), __args);
			} finally {
				// Releases both string references whatever happens.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Connector for setMotion.
		/// </summary>
		static Delegate GetSetMotion_Ljava_lang_String_Ljava_lang_String_IHandler ()
		{
			if (cb_setMotion_Ljava_lang_String_Ljava_lang_String_I == null)
				cb_setMotion_Ljava_lang_String_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_SetMotion_Ljava_lang_String_Ljava_lang_String_I);
			return cb_setMotion_Ljava_lang_String_Ljava_lang_String_I;
		}

		/// <summary>
		/// Converts p0 and p1 and forwards them with p2 to the virtual SetMotion.
		/// </summary>
		static void n_SetMotion_Ljava_lang_String_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			global::Com.P2p.Core.P2PHandler __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetMotion (p0, p1, p2);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='P2PHandler']/method[@name='setMotion' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[Register ("setMotion", "(Ljava/lang/String;Ljava/lang/String;I)V", "GetSetMotion_Ljava_lang_String_Ljava_lang_String_IHandler")]
		public virtual unsafe void SetMotion (string p0, string p1, int p2)
		{
			// Two strings and an int, void.
			if (id_setMotion_Ljava_lang_String_Ljava_lang_String_I == IntPtr.Zero)
				id_setMotion_Ljava_lang_String_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "setMotion", "(Ljava/lang/String;Ljava/lang/String;I)V");
			// Java strings for the two string arguments.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Three-slot argument block, with the int last.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				// Virtual call with the cached ID, or a nonvirtual call on ThresholdClass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setMotion_Ljava_lang_String_Ljava_lang_String_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMotion", "(Ljava/lang/String;Ljava/lang/String;I)V"), __args);
			} finally {
				// Cleanup of the two references.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Connector for setPreRecord.
		/// </summary>
		static Delegate GetSetPreRecord_Ljava_lang_String_Ljava_lang_String_IHandler ()
		{
			if (cb_setPreRecord_Ljava_lang_String_Ljava_lang_String_I == null)
				cb_setPreRecord_Ljava_lang_String_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_SetPreRecord_Ljava_lang_String_Ljava_lang_String_I);
			return cb_setPreRecord_Ljava_lang_String_Ljava_lang_String_I;
		}

		/// <summary>
		/// Reads both Java strings without ownership; the int arrives as a value.
		/// </summary>
		static void n_SetPreRecord_Ljava_lang_String_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			global::Com.P2p.Core.P2PHandler __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetPreRecord (p0, p1, p2);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='P2PHandler']/method[@name='setPreRecord' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[Register ("setPreRecord", "(Ljava/lang/String;Ljava/lang/String;I)V", "GetSetPreRecord_Ljava_lang_String_Ljava_lang_String_IHandler")]
		public virtual unsafe void SetPreRecord (string p0, string p1, int p2)
		{
			// Signature "(Ljava/lang/String;Ljava/lang/String;I)V", resolved on first use.
			if (id_setPreRecord_Ljava_lang_String_Ljava_lang_String_I == IntPtr.Zero)
				id_setPreRecord_Ljava_lang_String_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "setPreRecord", "(Ljava/lang/String;Ljava/lang/String;I)V");
			// Two local references, one for each string.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// p0 and p1 as Java strings at 0 and 1, p2 as an int at 2.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				// Dispatch per the ThresholdType comparison.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setPreRecord_Ljava_lang_String_Ljava_lang_String_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPreRecord", "(Ljava/lang/String;Ljava/lang/String;I)V"), __args);
			} finally {
				// Both string references are freed in the finally.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Connector for setRecordPlanTime, which takes three strings.
		/// </summary>
		static Delegate GetSetRecordPlanTime_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setRecordPlanTime_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setRecordPlanTime_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetRecordPlanTime_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_setRecordPlanTime_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// All three string handles are converted before SetRecordPlanTime is called.
		/// </summary>
		static void n_SetRecordPlanTime_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.P2p.Core.P2PHandler __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.SetRecordPlanTime (p0, p1, p2);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='P2PHandler']/method[@name='setRecordPlanTime' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("setRecordPlanTime", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetSetRecordPlanTime_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void SetRecordPlanTime (string p0, string p1, string p2)
		{
			// Three-string void signature, cached after the first lookup.
			if (id_setRecordPlanTime_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_setRecordPlanTime_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRecordPlanTime", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
			// Creates three Java strings for the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// Slots 0, 1 and 2 follow the parameter order.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				// Virtual call for an exact P2PHandler, nonvirtual call otherwise.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setRecordPlanTime_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRecordPlanTime", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				// Releases all three references.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Connector for setRecordTime.
		/// </summary>
		static Delegate GetSetRecordTime_Ljava_lang_String_Ljava_lang_String_IHandler ()
		{
			if (cb_setRecordTime_Ljava_lang_String_Ljava_lang_String_I == null)
				cb_setRecordTime_Ljava_lang_String_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_SetRecordTime_Ljava_lang_String_Ljava_lang_String_I);
			return cb_setRecordTime_Ljava_lang_String_Ljava_lang_String_I;
		}

		/// <summary>
		/// Converts the two strings; the int passes through.
		/// </summary>
		static void n_SetRecordTime_Ljava_lang_String_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			global::Com.P2p.Core.P2PHandler __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetRecordTime (p0, p1, p2);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='P2PHandler']/method[@name='setRecordTime' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[Register ("setRecordTime", "(Ljava/lang/String;Ljava/lang/String;I)V", "GetSetRecordTime_Ljava_lang_String_Ljava_lang_String_IHandler")]
		public virtual unsafe void SetRecordTime (string p0, string p1, int p2)
		{
			// Two strings and an int, void return.
			if (id_setRecordTime_Ljava_lang_String_Ljava_lang_String_I == IntPtr.Zero)
				id_setRecordTime_Ljava_lang_String_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "setRecordTime", "(Ljava/lang/String;Ljava/lang/String;I)V");
			// References are created for the string arguments only.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Three slots, with the int at index 2.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				// Same ThresholdType-based dispatch.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setRecordTime_Ljava_lang_String_Ljava_lang_String_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRecordTime", "(Ljava/lang/String;Ljava/lang/String;I)V"), __args);
			} finally {
				// Frees the two string references.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Connector for setRecordType.
		/// </summary>
		static Delegate GetSetRecordType_Ljava_lang_String_Ljava_lang_String_IHandler ()
		{
			if (cb_setRecordType_Ljava_lang_String_Ljava_lang_String_I == null)
				cb_setRecordType_Ljava_lang_String_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_SetRecordType_Ljava_lang_String_Ljava_lang_String_I);
			return cb_setRecordType_Ljava_lang_String_Ljava_lang_String_I;
		}

		/// <summary>
		/// Bridges the Java call to the managed SetRecordType override.
		/// </summary>
		static void n_SetRecordType_Ljava_lang_String_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			global::Com.P2p.Core.P2PHandler __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetRecordType (p0, p1, p2);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='P2PHandler']/method[@name='setRecordType' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[Register ("setRecordType", "(Ljava/lang/String;Ljava/lang/String;I)V", "GetSetRecordType_Ljava_lang_String_Ljava_lang_String_IHandler")]
		public virtual unsafe void SetRecordType (string p0, string p1, int p2)
		{
			// Two-string, one-int void signature, looked up once.
			if (id_setRecordType_Ljava_lang_String_Ljava_lang_String_I == IntPtr.Zero)
				id_setRecordType_Ljava_lang_String_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "setRecordType", "(Ljava/lang/String;Ljava/lang/String;I)V");
			// Two Java string references are created and freed below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Argument order matches the signature: string, string, int.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				// Virtual call when the type is exact, nonvirtual call through ThresholdClass
				// otherwise.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setRecordType_Ljava_lang_String_Ljava_lang_String_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRecordType", "(Ljava/lang/String;Ljava/lang/String;I)V"), __args);
			} finally {
				// Both deletes run on every exit path.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Connector for setRemoteDefence.
		/// </summary>
		static Delegate GetSetRemoteDefence_Ljava_lang_String_Ljava_lang_String_IHandler ()
		{
			if (cb_setRemoteDefence_Ljava_lang_String_Ljava_lang_String_I == null)
				cb_setRemoteDefence_Ljava_lang_String_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_SetRemoteDefence_Ljava_lang_String_Ljava_lang_String_I);
			return cb_setRemoteDefence_Ljava_lang_String_Ljava_lang_String_I;
		}

		/// <summary>
		/// Converts p0 and p1 from Java; p2 is already an int.
		/// </summary>
		static void n_SetRemoteDefence_Ljava_lang_String_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			global::Com.P2p.Core.P2PHandler __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetRemoteDefence (p0, p1, p2);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='P2PHandler']/method[@name='setRemoteDefence' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[Register ("setRemoteDefence", "(Ljava/lang/String;Ljava/lang/String;I)V", "GetSetRemoteDefence_Ljava_lang_String_Ljava_lang_String_IHandler")]
		public virtual unsafe void SetRemoteDefence (string p0, string p1, int p2)
		{
			// Two strings and an int, nothing returned.
			if (id_setRemoteDefence_Ljava_lang_String_Ljava_lang_String_I == IntPtr.Zero)
				id_setRemoteDefence_Ljava_lang_String_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "setRemoteDefence", "(Ljava/lang/String;Ljava/lang/String;I)V");
			// Local references for the two strings.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Three-slot block: strings first, then the int.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				// Dispatch by the ThresholdType rule.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setRemoteDefence_Ljava_lang_String_Ljava_lang_String_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRemoteDefence", "(Ljava/lang/String;Ljava/lang/String;I)V"), __args);
			} finally {
				// Both string references are released.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Connector for setRemoteRecord.
		/// </summary>
		static Delegate GetSetRemoteRecord_Ljava_lang_String_Ljava_lang_String_IHandler ()
		{
			if (cb_setRemoteRecord_Ljava_lang_String_Ljava_lang_String_I == null)
				cb_setRemoteRecord_Ljava_lang_String_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_SetRemoteRecord_Ljava_lang_String_Ljava_lang_String_I);
			return cb_setRemoteRecord_Ljava_lang_String_Ljava_lang_String_I;
		}

		/// <summary>
		/// Copies the two Java strings and calls the virtual SetRemoteRecord.
		/// </summary>
		static void n_SetRemoteRecord_Ljava_lang_String_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			global::Com.P2p.Core.P2PHandler __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetRemoteRecord (p0, p1, p2);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='P2PHandler']/method[@name='setRemoteRecord' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[Register ("setRemoteRecord", "(Ljava/lang/String;Ljava/lang/String;I)V", "GetSetRemoteRecord_Ljava_lang_String_Ljava_lang_String_IHandler")]
		public virtual unsafe void SetRemoteRecord (string p0, string p1, int p2)
		{
			// Cached lookup of the two-string, one-int void method.
			if (id_setRemoteRecord_Ljava_lang_String_Ljava_lang_String_I == IntPtr.Zero)
				id_setRemoteRecord_Ljava_lang_String_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "setRemoteRecord", "(Ljava/lang/String;Ljava/lang/String;I)V");
			// The string arguments become Java local references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// p0, p1 and p2 placed in signature order.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				// A virtual call only for an exact P2PHandler.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setRemoteRecord_Ljava_lang_String_Ljava_lang_String_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRemoteRecord", "(Ljava/lang/String;Ljava/lang/String;I)V"), __args);
			} finally {
				// Frees both references, on success or exception.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Connector for setTimeZone.
		/// </summary>
		static Delegate GetSetTimeZone_Ljava_lang_String_Ljava_lang_String_IHandler ()
		{
			if (cb_setTimeZone_Ljava_lang_String_Ljava_lang_String_I == null)
				cb_setTimeZone_Ljava_lang_String_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_SetTimeZone_Ljava_lang_String_Ljava_lang_String_I);
			return cb_setTimeZone_Ljava_lang_String_Ljava_lang_String_I;
		}

		/// <summary>
		/// Passes the converted strings and the int to the virtual SetTimeZone.
		/// </summary>
		static void n_SetTimeZone_Ljava_lang_String_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			global::Com.P2p.Core.P2PHandler __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetTimeZone (p0, p1, p2);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='P2PHandler']/method[@name='setTimeZone' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[Register ("setTimeZone", "(Ljava/lang/String;Ljava/lang/String;I)V", "GetSetTimeZone_Ljava_lang_String_Ljava_lang_String_IHandler")]
		public virtual unsafe void SetTimeZone (string p0, string p1, int p2)
		{
			// Two strings and an int, void, resolved once.
			if (id_setTimeZone_Ljava_lang_String_Ljava_lang_String_I == IntPtr.Zero)
				id_setTimeZone_Ljava_lang_String_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "setTimeZone", "(Ljava/lang/String;Ljava/lang/String;I)V");
			// Two local references for the strings.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Three JValues, with the int last as in the signature.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				// Same virtual-or-nonvirtual choice.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setTimeZone_Ljava_lang_String_Ljava_lang_String_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTimeZone", "(Ljava/lang/String;Ljava/lang/String;I)V"), __args);
			} finally {
				// Releases the two string references.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Connector for setVideoFormat.
		/// </summary>
		static Delegate GetSetVideoFormat_Ljava_lang_String_Ljava_lang_String_IHandler ()
		{
			if (cb_setVideoFormat_Ljava_lang_String_Ljava_lang_String_I == null)
				cb_setVideoFormat_Ljava_lang_String_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_SetVideoFormat_Ljava_lang_String_Ljava_lang_String_I);
			return cb_setVideoFormat_Ljava_lang_String_Ljava_lang_String_I;
		}

		/// <summary>
		/// Converts both string handles; the int is forwarded unchanged.
		/// </summary>
		static void n_SetVideoFormat_Ljava_lang_String_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			global::Com.P2p.Core.P2PHandler __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetVideoFormat (p0, p1, p2);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='P2PHandler']/method[@name='setVideoFormat' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[Register ("setVideoFormat", "(Ljava/lang/String;Ljava/lang/String;I)V", "GetSetVideoFormat_Ljava_lang_String_Ljava_lang_String_IHandler")]
		public virtual unsafe void SetVideoFormat (string p0, string p1, int p2)
		{
			// Two-string, one-int void signature.
			if (id_setVideoFormat_Ljava_lang_String_Ljava_lang_String_I == IntPtr.Zero)
				id_setVideoFormat_Ljava_lang_String_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "setVideoFormat", "(Ljava/lang/String;Ljava/lang/String;I)V");
			// Java strings for p0 and p1.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Slots in the order string, string, int.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				// Dispatch depends on whether the runtime type equals ThresholdType.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setVideoFormat_Ljava_lang_String_Ljava_lang_String_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVideoFormat", "(Ljava/lang/String;Ljava/lang/String;I)V"), __args);
			} finally {
				// Both string references are deleted.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Connector for setVideoVolume.
		/// </summary>
		static Delegate GetSetVideoVolume_Ljava_lang_String_Ljava_lang_String_IHandler ()
		{
			if (cb_setVideoVolume_Ljava_lang_String_Ljava_lang_String_I == null)
				cb_setVideoVolume_Ljava_lang_String_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_SetVideoVolume_Ljava_lang_String_Ljava_lang_String_I);
			return cb_setVideoVolume_Ljava_lang_String_Ljava_lang_String_I;
		}

		/// <summary>
		/// Forwards the converted arguments to the virtual SetVideoVolume.
		/// </summary>
		static void n_SetVideoVolume_Ljava_lang_String_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			global::Com.P2p.Core.P2PHandler __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetVideoVolume (p0, p1, p2);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='P2PHandler']/method[@name='setVideoVolume' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[Register ("setVideoVolume", "(Ljava/lang/String;Ljava/lang/String;I)V", "GetSetVideoVolume_Ljava_lang_String_Ljava_lang_String_IHandler")]
		public virtual unsafe void SetVideoVolume (string p0, string p1, int p2)
		{
			// Resolved with the two-string, one-int void signature.
			if (id_setVideoVolume_Ljava_lang_String_Ljava_lang_String_I == IntPtr.Zero)
				id_setVideoVolume_Ljava_lang_String_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "setVideoVolume", "(Ljava/lang/String;Ljava/lang/String;I)V");
			// Local references for the two strings.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Three-slot block in parameter order.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				// Virtual call for an exact P2PHandler, nonvirtual call for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setVideoVolume_Ljava_lang_String_Ljava_lang_String_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVideoVolume", "(Ljava/lang/String;Ljava/lang/String;I)V"), __args);
			} finally {
				// Releases the two references in the finally.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Connector for setWifi, whose delegate carries two strings, an int and two more strings.
		/// </summary>
		static Delegate GetSetWifi_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setWifi_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_ == null)
				cb_setWifi_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>) n_SetWifi_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_);
			return cb_setWifi_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the four string handles. p2, the int between them, passes through as a value.
		/// </summary>
		static void n_SetWifi_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Com.P2p.Core.P2PHandler __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.SetWifi (p0, p1, p2, p3, p4);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='P2PHandler']/method[@name='setWifi' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String']]"
		[Register ("setWifi", "(Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;)V", "GetSetWifi_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void SetWifi (string p0, string p1, int p2, string p3, string p4)
		{
			// Signature
			// "(Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;)V": the
			// int sits third, between two pairs of strings.
			if (id_setWifi_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_setWifi_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setWifi", "(Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;)V");
			// Four local references, for p0, p1, p3 and p4; p2 is an int and needs none.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			try {
				// Five slots: strings at 0 and 1, the int at 2, strings at 3 and 4. Moving p2 out
				// of slot 2 would misalign every value after it.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (native_p4);
				// Dispatch uses the same ThresholdType comparison.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setWifi_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setWifi", "(Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				// Four deletes, matching the four NewString calls.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
			}
		}

		/// <summary>
		/// Connector for setWiredAlarmInput.
		/// </summary>
		static Delegate GetSetWiredAlarmInput_Ljava_lang_String_Ljava_lang_String_IHandler ()
		{
			if (cb_setWiredAlarmInput_Ljava_lang_String_Ljava_lang_String_I == null)
				cb_setWiredAlarmInput_Ljava_lang_String_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_SetWiredAlarmInput_Ljava_lang_String_Ljava_lang_String_I);
			return cb_setWiredAlarmInput_Ljava_lang_String_Ljava_lang_String_I;
		}

		/// <summary>
		/// Converts the two Java strings and forwards them with the int.
		/// </summary>
		static void n_SetWiredAlarmInput_Ljava_lang_String_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			global::Com.P2p.Core.P2PHandler __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetWiredAlarmInput (p0, p1, p2);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='P2PHandler']/method[@name='setWiredAlarmInput' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[Register ("setWiredAlarmInput", "(Ljava/lang/String;Ljava/lang/String;I)V", "GetSetWiredAlarmInput_Ljava_lang_String_Ljava_lang_String_IHandler")]
		public virtual unsafe void SetWiredAlarmInput (string p0, string p1, int p2)
		{
			// Two strings and an int, void return, looked up once.
			if (id_setWiredAlarmInput_Ljava_lang_String_Ljava_lang_String_I == IntPtr.Zero)
				id_setWiredAlarmInput_Ljava_lang_String_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "setWiredAlarmInput", "(Ljava/lang/String;Ljava/lang/String;I)V");
			// Java string references for the two string arguments.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Three slots, with the int at index 2.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				// Virtual call for an exact P2PHandler, nonvirtual call on ThresholdClass for
				// subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setWiredAlarmInput_Ljava_lang_String_Ljava_lang_String_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setWiredAlarmInput", "(Ljava/lang/String;Ljava/lang/String;I)V"), __args);
			} finally {
				// Both string references are freed.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Connector for setWiredAlarmOut.
		/// </summary>
		static Delegate GetSetWiredAlarmOut_Ljava_lang_String_Ljava_lang_String_IHandler ()
		{
			if (cb_setWiredAlarmOut_Ljava_lang_String_Ljava_lang_String_I == null)
				cb_setWiredAlarmOut_Ljava_lang_String_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_SetWiredAlarmOut_Ljava_lang_String_Ljava_lang_String_I);
			return cb_setWiredAlarmOut_Ljava_lang_String_Ljava_lang_String_I;
		}

		/// <summary>
		/// Java-to-managed bridge for the two strings and one int.
		/// </summary>
		static void n_SetWiredAlarmOut_Ljava_lang_String_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			global::Com.P2p.Core.P2PHandler __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetWiredAlarmOut (p0, p1, p2);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='P2PHandler']/method[@name='setWiredAlarmOut' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[Register ("setWiredAlarmOut", "(Ljava/lang/String;Ljava/lang/String;I)V", "GetSetWiredAlarmOut_Ljava_lang_String_Ljava_lang_String_IHandler")]
		public virtual unsafe void SetWiredAlarmOut (string p0, string p1, int p2)
		{
			// Resolved once with the two-string, one-int void signature.
			if (id_setWiredAlarmOut_Ljava_lang_String_Ljava_lang_String_I == IntPtr.Zero)
				id_setWiredAlarmOut_Ljava_lang_String_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "setWiredAlarmOut", "(Ljava/lang/String;Ljava/lang/String;I)V");
			// Local references for p0 and p1; the int needs none.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Argument block in the order string, string, int.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				// Same dispatch rule as every other instance method here.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setWiredAlarmOut_Ljava_lang_String_Ljava_lang_String_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setWiredAlarmOut", "(Ljava/lang/String;Ljava/lang/String;I)V"), __args);
			} finally {
				// Releases both string references on every exit path.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
	}
}
#pragma warning restore 1591
