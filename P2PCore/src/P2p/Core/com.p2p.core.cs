/*
 * Exposes the Java class com/p2p/core/MediaPlayer to managed code through JNI. Integer
 * message-type constants mirror Java fields, static properties read and write Java static fields,
 * and static methods forward calls with marshalled arguments. Each JNI field and method ID used
 * here is looked up on first use and cached in a static IntPtr. class_ref resolves and caches the
 * one class handle that all those lookups and calls go through. Java strings, arrays and contexts
 * built for a call are local references that are released in a finally block, so they do not leak
 * if the Java side throws.
 */
using System;
using Android.Runtime;

namespace Com.P2p.Core {
	
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.p2p.core']/class[@name='MediaPlayer']"
	[global::Android.Runtime.Register("com/p2p/core/MediaPlayer", DoNotGenerateAcw=true)]
	public partial class MediaPlayer : global::Java.Lang.Object {
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core']/class[@name='MediaPlayer']/field[@name='IP_CONFIG']"
		[global::Android.Runtime.Register("IP_CONFIG")]
		public const int IpConfig = 105;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core']/class[@name='MediaPlayer']/field[@name='MESG_DEFENCE_AREA_NAME']"
		[global::Android.Runtime.Register("MESG_DEFENCE_AREA_NAME")]
		public const int MesgDefenceAreaName = 223;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core']/class[@name='MediaPlayer']/field[@name='MESG_DELETE_ALARMDEVICEID']"
		[global::Android.Runtime.Register("MESG_DELETE_ALARMDEVICEID")]
		public const int MesgDeleteAlarmdeviceid = 128;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core']/class[@name='MediaPlayer']/field[@name='MESG_FTP_CONFIG_INFO']"
		[global::Android.Runtime.Register("MESG_FTP_CONFIG_INFO")]
		public const int MesgFtpConfigInfo = 227;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core']/class[@name='MediaPlayer']/field[@name='MESG_GET_ALARM_CENTER_PARAMETER']"
		[global::Android.Runtime.Register("MESG_GET_ALARM_CENTER_PARAMETER")]
		public const int MesgGetAlarmCenterParameter = 102;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core']/class[@name='MediaPlayer']/field[@name='MESG_GET_DEFENCE_WORK_GROUP']"
		[global::Android.Runtime.Register("MESG_GET_DEFENCE_WORK_GROUP")]
		public const int MesgGetDefenceWorkGroup = 214;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core']/class[@name='MediaPlayer']/field[@name='MESG_SDCARD_NO_EXIST']"
		[global::Android.Runtime.Register("MESG_SDCARD_NO_EXIST")]
		public const int MesgSdcardNoExist = 82;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core']/class[@name='MediaPlayer']/field[@name='MESG_SET_DEFENCE_WORK_GROUP']"
		[global::Android.Runtime.Register("MESG_SET_DEFENCE_WORK_GROUP")]
		public const int MesgSetDefenceWorkGroup = 215;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core']/class[@name='MediaPlayer']/field[@name='MESG_SET_GPIO_INFO']"
		[global::Android.Runtime.Register("MESG_SET_GPIO_INFO")]
		public const int MesgSetGpioInfo = 96;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core']/class[@name='MediaPlayer']/field[@name='MESG_TYPE_DEVIECE_NOT_SUPPORT_RET']"
		[global::Android.Runtime.Register("MESG_TYPE_DEVIECE_NOT_SUPPORT_RET")]
		public const int MesgTypeDevieceNotSupportRet = 255;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core']/class[@name='MediaPlayer']/field[@name='MESG_TYPE_FISHEYE_MEMBERLIST']"
		[global::Android.Runtime.Register("MESG_TYPE_FISHEYE_MEMBERLIST")]
		public const int MesgTypeFisheyeMemberlist = 221;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core']/class[@name='MediaPlayer']/field[@name='MESG_TYPE_FISHEYE_SETTING']"
		[global::Android.Runtime.Register("MESG_TYPE_FISHEYE_SETTING")]
		public const int MesgTypeFisheyeSetting = 149;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core']/class[@name='MediaPlayer']/field[@name='MESG_TYPE_FORMAT_DISK']"
		[global::Android.Runtime.Register("MESG_TYPE_FORMAT_DISK")]
		public const int MesgTypeFormatDisk = 81;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core']/class[@name='MediaPlayer']/field[@name='MESG_TYPE_GET_ALARM_TYPE_MOTOR_PRESET_POS']"
		[global::Android.Runtime.Register("MESG_TYPE_GET_ALARM_TYPE_MOTOR_PRESET_POS")]
		public const int MesgTypeGetAlarmTypeMotorPresetPos = 89;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core']/class[@name='MediaPlayer']/field[@name='MESG_TYPE_GET_DISK_INFO']"
		[global::Android.Runtime.Register("MESG_TYPE_GET_DISK_INFO")]
		public const int MesgTypeGetDiskInfo = 80;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core']/class[@name='MediaPlayer']/field[@name='MESG_TYPE_LOOK_MOTOR_PRESET_POS']"
		[global::Android.Runtime.Register("MESG_TYPE_LOOK_MOTOR_PRESET_POS")]
		public const int MesgTypeLookMotorPresetPos = 88;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core']/class[@name='MediaPlayer']/field[@name='MESG_TYPE_RET_ALARM_TYPE_MOTOR_PRESET_POS']"
		[global::Android.Runtime.Register("MESG_TYPE_RET_ALARM_TYPE_MOTOR_PRESET_POS")]
		public const int MesgTypeRetAlarmTypeMotorPresetPos = 91;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core']/class[@name='MediaPlayer']/field[@name='MESG_TYPE_RET_DEFENCE_SWITCH_STATE']"
		[global::Android.Runtime.Register("MESG_TYPE_RET_DEFENCE_SWITCH_STATE")]
		public const int MesgTypeRetDefenceSwitchState = 84;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core']/class[@name='MediaPlayer']/field[@name='MESG_TYPE_RET_DEVICE_LANGUAGE']"
		[global::Android.Runtime.Register("MESG_TYPE_RET_DEVICE_LANGUAGE")]
		public const int MesgTypeRetDeviceLanguage = 213;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core']/class[@name='MediaPlayer']/field[@name='MESG_TYPE_RET_FOCUS_ZOOM']"
		[global::Android.Runtime.Register("MESG_TYPE_RET_FOCUS_ZOOM")]
		public const int MesgTypeRetFocusZoom = 224;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core']/class[@name='MediaPlayer']/field[@name='MESG_TYPE_RET_GET_AP_IF_WIFI_SETTING']"
		[global::Android.Runtime.Register("MESG_TYPE_RET_GET_AP_IF_WIFI_SETTING")]
		public const int MesgTypeRetGetApIfWifiSetting = 243;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core']/class[@name='MediaPlayer']/field[@name='MESG_TYPE_RET_LAN_IPC_LIST']"
		[global::Android.Runtime.Register("MESG_TYPE_RET_LAN_IPC_LIST")]
		public const int MesgTypeRetLanIpcList = 130;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core']/class[@name='MediaPlayer']/field[@name='MESG_TYPE_RET_NVR_DEV_INFO']"
		[global::Android.Runtime.Register("MESG_TYPE_RET_NVR_DEV_INFO")]
		public const int MesgTypeRetNvrDevInfo = 132;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core']/class[@name='MediaPlayer']/field[@name='MESG_TYPE_RET_SET_AP_STA_WIFI_INFO']"
		[global::Android.Runtime.Register("MESG_TYPE_RET_SET_AP_STA_WIFI_INFO")]
		public const int MesgTypeRetSetApStaWifiInfo = 245;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core']/class[@name='MediaPlayer']/field[@name='MESG_TYPE_RET_VIDEO_QUALITY']"
		[global::Android.Runtime.Register("MESG_TYPE_RET_VIDEO_QUALITY")]
		public const int MesgTypeRetVideoQuality = 241;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core']/class[@name='MediaPlayer']/field[@name='MESG_TYPE_RET_WELOCK_INFO']"
		[global::Android.Runtime.Register("MESG_TYPE_RET_WELOCK_INFO")]
		public const int MesgTypeRetWelockInfo = 248;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core']/class[@name='MediaPlayer']/field[@name='MESG_TYPE_SET_MOTOR_PRESET_POS']"
		[global::Android.Runtime.Register("MESG_TYPE_SET_MOTOR_PRESET_POS")]
		public const int MesgTypeSetMotorPresetPos = 87;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core']/class[@name='MediaPlayer']/field[@name='MESG_TYPE_USER_FISHEYE_INFO']"
		[global::Android.Runtime.Register("MESG_TYPE_USER_FISHEYE_INFO")]
		public const int MesgTypeUserFisheyeInfo = 230;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core']/class[@name='MediaPlayer']/field[@name='MESG_TYPE_USER_GET_GPIO_STAT_RET']"
		[global::Android.Runtime.Register("MESG_TYPE_USER_GET_GPIO_STAT_RET")]
		public const int MesgTypeUserGetGpioStatRet = 186;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core']/class[@name='MediaPlayer']/field[@name='MESG_TYPE_USER_GPIO_CONTROL_RET']"
		[global::Android.Runtime.Register("MESG_TYPE_USER_GPIO_CONTROL_RET")]
		public const int MesgTypeUserGpioControlRet = 181;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core']/class[@name='MediaPlayer']/field[@name='isMute']"
		[global::Android.Runtime.Register ("isMute")]
		public static bool IsMute {
			get {
				// The JNI field ID of the Java static boolean isMute ("Z" is the JNI signature for
				// boolean) is looked up only while isMute_jfieldId is still zero. The getter and
				// setter share that field, so whichever runs first does the lookup.
				if (isMute_jfieldId == IntPtr.Zero)
					isMute_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "isMute", "Z");
				// Reads the Java value on every access and keeps no managed copy, so a change made
				// by Java code shows up on the next read.
				return JNIEnv.GetStaticBooleanField (class_ref, isMute_jfieldId);
			}
			set {
				// Same lazy lookup as in the getter, so setting the property before ever reading
				// it still works.
				if (isMute_jfieldId == IntPtr.Zero)
					isMute_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "isMute", "Z");
				// Writes straight into the Java static field, so Java code reading isMute sees the
				// new value at once.
				JNIEnv.SetStaticField (class_ref, isMute_jfieldId, value);
			}
		}
		/// <summary>
		/// Zero means "not looked up yet". A JNI field ID stays valid while its class is loaded, so
		/// one lookup serves every later read and write.
		/// </summary>
		static IntPtr isMute_jfieldId;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core']/class[@name='MediaPlayer']/field[@name='isSendAudio']"
		[global::Android.Runtime.Register ("isSendAudio")]
		public static bool IsSendAudio {
			get {
				// Same lazy lookup pattern as IsMute, here for the Java static boolean
				// isSendAudio. The getter and setter share isSendAudio_jfieldId.
				if (isSendAudio_jfieldId == IntPtr.Zero)
					isSendAudio_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "isSendAudio", "Z");
				// Each read goes to the Java field, with no managed caching of the value.
				return JNIEnv.GetStaticBooleanField (class_ref, isSendAudio_jfieldId);
			}
			set {
				if (isSendAudio_jfieldId == IntPtr.Zero)
					isSendAudio_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "isSendAudio", "Z");
				// Writes into the Java static field directly. Any Java code reading isSendAudio
				// sees this value.
				JNIEnv.SetStaticField (class_ref, isSendAudio_jfieldId, value);
			}
		}
		/// <summary>
		/// Holds the isSendAudio field ID once found; zero until then.
		/// </summary>
		static IntPtr isSendAudio_jfieldId;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core']/class[@name='MediaPlayer']/field[@name='mContext']"
		[global::Android.Runtime.Register ("mContext")]
		public static global::Android.Content.Context MContext {
			get {
				// "Landroid/content/Context;" is the JNI type signature, so the field is looked up
				// as an object of type android.content.Context.
				if (mContext_jfieldId == IntPtr.Zero)
					mContext_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "mContext", "Landroid/content/Context;");
				// GetStaticObjectField yields a local reference. TransferLocalRef hands ownership
				// of it to GetObject, which returns the managed Context wrapper for that Java
				// object and releases the local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (JNIEnv.GetStaticObjectField (class_ref, mContext_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mContext_jfieldId == IntPtr.Zero)
					mContext_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "mContext", "Landroid/content/Context;");
				// Makes a local reference to the Java peer of value, used only for the duration of
				// this assignment.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// The Java static field stores its own reference to the object. Deleting the
					// local reference afterwards therefore does not clear the field.
					JNIEnv.SetStaticField (class_ref, mContext_jfieldId, native_value);
				} finally {
					// Runs even when SetStaticField throws, so the local reference made just above
					// never leaks.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Cached ID of the mContext field, shared by its getter and setter; zero until first use.
		/// </summary>
		static IntPtr mContext_jfieldId;
		/// <summary>
		/// Java class handle, stored here by class_ref on its first call and returned from here
		/// afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// The id_ fields hold JNI method IDs and all start at zero. Each name's suffix spells out
		/// the Java parameter types, so overloads get separate fields. For example,
		/// id_ChangeScreenSize_III is looked up with signature "(III)V" and
		/// id_EntryPwd_Ljava_lang_String_ with "(Ljava/lang/String;)I".
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		static IntPtr id_GetFileProgress;
		static IntPtr id_getInstance;
		static IntPtr id_CancelGetRemoteFile;
		static IntPtr id_ChangeScreenSize_III;
		static IntPtr id_EntryPwd_Ljava_lang_String_;
		static IntPtr id_GetAllarmImage_IILjava_lang_String_Ljava_lang_String_;
		static IntPtr id_HTTPDecrypt_Ljava_lang_String_Ljava_lang_String_I;
		static IntPtr id_HTTPEncrypt_Ljava_lang_String_Ljava_lang_String_I;
		static IntPtr id_MoveView_II;
		static IntPtr id_P2PEntryPassword_arrayB;
		static IntPtr id_RTSPEntry_Ljava_lang_String_;
		static IntPtr id_RecvAVData_arrayBIIJarrayBIJ;
		static IntPtr id_RecvVidePTS_J;
		static IntPtr id_ReleaseOpenGL;
		static IntPtr id_RetGetAllarmImage_IarrayBI;
		static IntPtr id_RetNewSystemMessage_II;
		static IntPtr id_RetRenderNotify_II;
		static IntPtr id_SendGroupMessage_Ljava_lang_String_IarrayBII;
		static IntPtr id_SendUserData_IIarrayBI;
		static IntPtr id_SetScreenShotPath_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_SetSupperDrop_Z;
		static IntPtr id_SetSystemMessageIndex_II;
		static IntPtr id_ZoomView_IIF;
		static Delegate cb__CaptureScreen;
		static IntPtr id__CaptureScreen;
		static Delegate cb__FillVideoRawFrame_arrayBIIII;
		static IntPtr id__FillVideoRawFrame_arrayBIIII;
		static Delegate cb__OnGesture_IIFF;
		static IntPtr id__OnGesture_IIFF;
		static Delegate cb__SetMute_Z;
		static IntPtr id__SetMute_Z;
		static Delegate cb__SetRecvAVDataEnable_Z;
		static IntPtr id__SetRecvAVDataEnable_Z;
		static Delegate cb__StartPlaying_III;
		static IntPtr id__StartPlaying_III;
		static Delegate cb__isPlaying;
		static IntPtr id__isPlaying;
		static Delegate cb__setPanorama_Z;
		static IntPtr id__setPanorama_Z;
		static IntPtr id_audioInit_IZZI;
		static IntPtr id_audioQuit;
		static IntPtr id_audioStartThread;
		static IntPtr id_audioWriteByteBuffer_arrayB;
		static IntPtr id_audioWriteShortBuffer_arrayS;
		static IntPtr id_cancelDeviceUpdate_III;
		static IntPtr id_checkDeviceUpdate_III;
		static IntPtr id_createEGLContext;
		static IntPtr id_createEGLSurface;
		static IntPtr id_createGLContext_II;
		static Delegate cb_des_password;
		static IntPtr id_des_password;
		static IntPtr id_doDeviceUpdate_III;
		static IntPtr id_dwGetAllServerInfoInface_J;
		static IntPtr id_flipBuffers;
		static IntPtr id_flipEGL;
		static IntPtr id_getConvertAckResult_I;
		static IntPtr id_getDeviceVersion_III;
		static IntPtr id_iClearAlarmCodeGroup_IIII;
		static IntPtr id_iExtendedCmd_IIIarrayBI;
		static IntPtr id_iGetAlarmCodeStatus_III;
		static IntPtr id_iGetAvBytesPerSec;
		static IntPtr id_iGetBindAlarmId_III;
		static IntPtr id_iGetFriendsStatus_arrayII;
		static IntPtr id_iGetIndexFriendsStatus_arrayII;
		static IntPtr id_iGetNPCDateTime_III;
		static IntPtr id_iGetNPCEmail_III;
		static IntPtr id_iGetNPCIpConfig_IIIIarrayBIarrayBI;
		static IntPtr id_iGetNPCSettings_III;
		static IntPtr id_iGetNPCWifiList_III;
		static IntPtr id_iGetP2PLinkOK;
		static IntPtr id_iGetP2PLinkStatus;
		static IntPtr id_iGetRecFiles_IIIII;
		static IntPtr id_iGetSDKVersion;
		static IntPtr id_iGetSurfaceViewAngle;
		static IntPtr id_iLocalVideoControl_I;
		static IntPtr id_iRecFilePlayingControl_IIarrayB;
		static IntPtr id_iSendCmdToFriend_IIIarrayBI;
		static IntPtr id_iSendCtlCmd_II;
		static IntPtr id_iSendMesgToFriend_IIarrayBI;
		static IntPtr id_iSetAlarmCodeStatus_IIIIIarrayIarrayI;
		static IntPtr id_iSetBindAlarmId_IIIIarrayI;
		static IntPtr id_iSetDevicePwd_IIIIIarrayBIarrayB;
		static IntPtr id_iSetInitPassword_IIIIarrayBIIarrayB;
		static IntPtr id_iSetNPCDateTime_IIII;
		static IntPtr id_iSetNPCEmail_IIIarrayBI;
		static IntPtr id_iSetNPCSettings_IIIII;
		static IntPtr id_iSetNPCWifi_IIIIarrayBIarrayBI;
		static IntPtr id_iSetRTSPPwd_IIIIIarrayBIarrayB;
		static IntPtr id_iSetVideoMode_I;
		static Delegate cb_init_III;
		static IntPtr id_init_III;
		static IntPtr id_initEGL_II;
		static IntPtr id_nativeInit_Ljava_lang_Object_;
		static IntPtr id_nativeInitPlayBack;
		static IntPtr id_nativePause;
		static IntPtr id_nativeQuit;
		static IntPtr id_nativeResume;
		static IntPtr id_nativeRunAudioThread;
		static IntPtr id_native_init_hardMessage_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_native_p2p_accpet;
		static IntPtr id_native_p2p_accpet;
		static Delegate cb_native_p2p_call_JIIIIarrayBarrayBLjava_lang_String_JIIII;
		static IntPtr id_native_p2p_call_JIIIIarrayBarrayBLjava_lang_String_JIIII;
		static Delegate cb_native_p2p_connect_IIIIIIarrayBarrayI;
		static IntPtr id_native_p2p_connect_IIIIIIarrayBarrayI;
		static Delegate cb_native_p2p_control_I;
		static IntPtr id_native_p2p_control_I;
		static Delegate cb_native_p2p_disconnect;
		static IntPtr id_native_p2p_disconnect;
		static Delegate cb_native_p2p_hungup;
		static IntPtr id_native_p2p_hungup;
		static IntPtr id_native_rtsp_call_JLjava_lang_String_;
		static IntPtr id_onNativeAccel_FFF;
		static IntPtr id_onNativeKeyDown_I;
		static IntPtr id_onNativeKeyUp_I;
		static IntPtr id_onNativeResize_III;
		static IntPtr id_onNativeTouch_IIIFFF;
		static IntPtr id_openAudioRecord;
		static IntPtr id_openAudioTrack;
		static Delegate cb_pause;
		static IntPtr id_pause;
		static Delegate cb_release;
		static IntPtr id_release;
		static Delegate cb_releaseMediaplaer;
		static IntPtr id_releaseMediaplaer;
		static Delegate cb_reset;
		static IntPtr id_reset;
		static Delegate cb_selectPanormaMode_III;
		static IntPtr id_selectPanormaMode_III;
		static Delegate cb_setAVFilePath_Ljava_lang_String_;
		static IntPtr id_setAVFilePath_Ljava_lang_String_;
		static IntPtr id_setAutoCruise_II;
		static IntPtr id_setBindFlag_I;
		static Delegate cb_setCaptureListener_Lcom_p2p_core_MediaPlayer_ICapture_;
		static IntPtr id_setCaptureListener_Lcom_p2p_core_MediaPlayer_ICapture_;
		static Delegate cb_setDisplay_Landroid_view_SurfaceView_;
		static IntPtr id_setDisplay_Landroid_view_SurfaceView_;
		static IntPtr id_setEglView_Ljava_lang_Object_;
		static Delegate cb_setIsSendAudio_Z;
		static IntPtr id_setIsSendAudio_Z;
		static Delegate cb_setP2PInterface_Lcom_p2p_core_P2PInterface_IP2P_;
		static IntPtr id_setP2PInterface_Lcom_p2p_core_P2PInterface_IP2P_;
		static IntPtr id_setRenderScaleType_F;
		static Delegate cb_setScreenOnWhilePlaying_Z;
		static IntPtr id_setScreenOnWhilePlaying_Z;
		static Delegate cb_setSettingInterface_Lcom_p2p_core_P2PInterface_ISetting_;
		static IntPtr id_setSettingInterface_Lcom_p2p_core_P2PInterface_ISetting_;
		static IntPtr id_setSreenOritation_I;
		static IntPtr id_setTrackerQuat_FFFF;
		static Delegate cb_setVideoPTSListener_Lcom_p2p_core_MediaPlayer_IVideoPTS_;
		static IntPtr id_setVideoPTSListener_Lcom_p2p_core_MediaPlayer_IVideoPTS_;
		static Delegate cb_start_I;
		static IntPtr id_start_I;
		static Delegate cb_startRecoder;
		static IntPtr id_startRecoder;
		static Delegate cb_stop;
		static IntPtr id_stop;
		static Delegate cb_stopRecoder;
		static IntPtr id_stopRecoder;
		static IntPtr id_testFunction_II;
		static IntPtr id_vGXNotifyFlag_I;
		static IntPtr id_vP2PSetMesgPushFlag_J;
		static IntPtr id_vRecvUserData_BBarrayI;
		static IntPtr id_vRetAlarm_IIIII;
		static IntPtr id_vRetAlarmCodeStatus_IIIarrayBI;
		static IntPtr id_vRetAlarmWithTime_IIIIIIarrayBarrayBarrayBarrayBI;
		static IntPtr id_vRetBindAlarmId_IIIarrayII;
		static IntPtr id_vRetCancelDeviceUpdate_II;
		static IntPtr id_vRetCheckDeviceUpdate_IIII;
		static IntPtr id_vRetClearAlarmCodeGroup_II;
		static IntPtr id_vRetCustomCmd_IIarrayB;
		static IntPtr id_vRetDeviceNotSupport_IarrayBI;
		static IntPtr id_vRetDoDeviceUpdate_III;
		static IntPtr id_vRetEmail_IIarrayBI;
		static IntPtr id_vRetEmailWithSMTP_IBLjava_lang_String_ILjava_lang_String_Ljava_lang_String_arrayBLjava_lang_String_Ljava_lang_String_BBII;
		static IntPtr id_vRetExtenedCmd_IarrayBI;
		static IntPtr id_vRetFriendsStatus_IarrayIarrayBarrayBZ;
		static IntPtr id_vRetGetDeviceVersion_IIIIII;
		static IntPtr id_vRetGroupMessage_Ljava_lang_String_IIarrayBII;
		static IntPtr id_vRetGroupMessageAck_Ljava_lang_String_II;
		static IntPtr id_vRetIndexFriendsStatus_IarrayIarrayIarrayBarrayBarrayBarrayBBarrayI;
		static IntPtr id_vRetInitPassword_II;
		static IntPtr id_vRetLoginAnother_I;
		static IntPtr id_vRetMessage_IIarrayB;
		static IntPtr id_vRetNPCSettings_IIarrayIarrayII;
		static IntPtr id_vRetNPCTime_II;
		static IntPtr id_vRetNPCWifiList_IIIarrayIarrayIarrayBI;
		static IntPtr id_vRetPlayingNumber_IarrayI;
		static IntPtr id_vRetPlayingPos_II;
		static IntPtr id_vRetPlayingSize_II;
		static IntPtr id_vRetPlayingStatus_I;
		static IntPtr id_vRetRecordFilesList_IIarrayBBB;
		static IntPtr id_vRetofflineGroupMessage_Ljava_lang_String_IIarrayBII;
		static IntPtr id_vSendWiFiCmd_IarrayBIarrayBI;
		static IntPtr id_vUpdateMesgFlag_J;

		/// <summary>
		/// Every field lookup, method lookup, call and constructor in this class goes through this
		/// one property.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// FindClass is given java_class_handle by ref. On the first call it resolves
				// "com/p2p/core/MediaPlayer" and stores the handle there; later calls return the
				// stored handle without another lookup.
				return JNIEnv.FindClass ("com/p2p/core/MediaPlayer", ref java_class_handle);
			}
		}

		/// <summary>
		/// Hands the Java.Lang.Object base the class handle from class_ref as the Java class this
		/// wrapper binds.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Hands the Java.Lang.Object base MediaPlayer as the managed type this wrapper binds.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (MediaPlayer); }
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer tells the base how to treat
		/// javaReference; for example, TransferLocalRef takes over a local reference and releases
		/// it.
		/// </summary>
		protected MediaPlayer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.p2p.core']/class[@name='MediaPlayer']/constructor[@name='MediaPlayer' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe MediaPlayer (global::Android.Content.Context p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already attached to this object, so returning
			// here avoids creating a second Java MediaPlayer.
			if (Handle != IntPtr.Zero)
				return;
			
			// One stack-allocated JValue slot carries the Context argument to whichever
			// constructor path runs below.
			JValue* __args = stackalloc JValue [1];
			// JValue is built from the Context wrapper, so the Java constructor receives that
			// Context's Java peer.
			__args [0] = new JValue (p0);
			// For a managed subclass, the Java object has to be created for the subclass's own
			// Java type. The instance is therefore created from GetType() and the signature, not
			// with the cached MediaPlayer constructor ID.
			if (GetType () != typeof (MediaPlayer)) {
				// StartCreateInstance returns a local reference, which SetHandle takes over
				// through TransferLocalRef.
				SetHandle (Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args), JniHandleOwnership.TransferLocalRef);
				// FinishCreateInstance then runs the Java constructor
				// "(Landroid/content/Context;)V" on that handle with the same argument slot.
				Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
				return;
			}
			
			// The constructor is looked up by its JNI name "<init>" and cached, so later direct
			// MediaPlayer constructions reuse the ID.
			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			// Creates the Java object from class_ref with the cached constructor ID. The returned
			// local reference becomes this wrapper's Handle.
			SetHandle (Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			// Completes construction by running the Java constructor with the Context argument
			// prepared above.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
		}

		/// <summary>
		/// Read-only property over the static Java method GetFileProgress. Each read makes a fresh
		/// JNI call, so the value reflects the Java side at that moment.
		/// </summary>
		public static int FileProgress {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='MediaPlayer']/method[@name='GetFileProgress' and count(parameter)=0]"
			[global::Android.Runtime.Register ("GetFileProgress", "()I", "GetGetFileProgressHandler")]
			get {
				// "()I" means no arguments and an int result. The ID is cached after the first
				// read.
				if (id_GetFileProgress == IntPtr.Zero)
					id_GetFileProgress = JNIEnv.GetStaticMethodID (class_ref, "GetFileProgress", "()I");
				// No argument array is passed because the Java method takes none.
				return JNIEnv.CallStaticIntMethod  (class_ref, id_GetFileProgress);
			}
		}
		
		/// <summary>
		/// Static property over the Java method getInstance. Which object it returns is decided
		/// entirely by the Java side on each read.
		/// </summary>
		public static global::Com.P2p.Core.MediaPlayer Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='MediaPlayer']/method[@name='getInstance' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getInstance", "()Lcom/p2p/core/MediaPlayer;", "GetGetInstanceHandler")]
			get {
				// Signature "()Lcom/p2p/core/MediaPlayer;": no arguments, returns a MediaPlayer
				// object. The ID is cached on first use.
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/p2p/core/MediaPlayer;");
				// The returned local reference is handed to GetObject with TransferLocalRef. That
				// yields the managed MediaPlayer wrapper for the returned Java object and releases
				// the reference.
				return global::Java.Lang.Object.GetObject<global::Com.P2p.Core.MediaPlayer> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='MediaPlayer']/method[@name='CancelGetRemoteFile' and count(parameter)=0]"
		[global::Android.Runtime.Register ("CancelGetRemoteFile", "()V", "")]
		public static void CancelGetRemoteFile ()
		{
			// "()V" means no arguments and no result; the method ID is cached after the first
			// call.
			if (id_CancelGetRemoteFile == IntPtr.Zero)
				id_CancelGetRemoteFile = JNIEnv.GetStaticMethodID (class_ref, "CancelGetRemoteFile", "()V");
			// Static call with no arguments and nothing to return or release.
			JNIEnv.CallStaticVoidMethod (class_ref, id_CancelGetRemoteFile);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='MediaPlayer']/method[@name='ChangeScreenSize' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("ChangeScreenSize", "(III)V", "")]
		public static unsafe void ChangeScreenSize (int p0, int p1, int p2)
		{
			// "(III)V" means three int arguments and no result. The ID is cached after the first
			// call.
			if (id_ChangeScreenSize_III == IntPtr.Zero)
				id_ChangeScreenSize_III = JNIEnv.GetStaticMethodID (class_ref, "ChangeScreenSize", "(III)V");
			// Three JValue slots hold the ints by value, in the order of the Java signature. No
			// references are created, so nothing needs releasing afterwards.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// Passes p0, p1, p2 in that order to the static Java method ChangeScreenSize.
			JNIEnv.CallStaticVoidMethod (class_ref, id_ChangeScreenSize_III, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='MediaPlayer']/method[@name='EntryPwd' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("EntryPwd", "(Ljava/lang/String;)I", "")]
		public static unsafe int EntryPwd (string p0)
		{
			// "(Ljava/lang/String;)I": one Java string in, int out. The ID is cached once found.
			if (id_EntryPwd_Ljava_lang_String_ == IntPtr.Zero)
				id_EntryPwd_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "EntryPwd", "(Ljava/lang/String;)I");
			// NewString builds a Java string local reference from p0. It is deleted in finally
			// whether the call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The int result is taken before finally runs, so releasing the string reference
				// cannot affect the returned value.
				int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_EntryPwd_Ljava_lang_String_, __args);
				return __ret;
			} finally {
				// Releases the Java string made from p0, keeping the local reference table from
				// growing across repeated calls.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='MediaPlayer']/method[@name='GetAllarmImage' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("GetAllarmImage", "(IILjava/lang/String;Ljava/lang/String;)I", "")]
		public static unsafe int GetAllarmImage (int p0, int p1, string p2, string p3)
		{
			// The signature takes two ints, then two strings, and returns an int. The ID is cached
			// after the first lookup.
			if (id_GetAllarmImage_IILjava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_GetAllarmImage_IILjava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "GetAllarmImage", "(IILjava/lang/String;Ljava/lang/String;)I");
			// Builds one Java string local reference per string argument, p2 and p3, before the
			// call.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				// Four slots, filled in the order of the Java signature: p0 and p1 as ints, then
				// the two string references.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				// Static int call; the result is returned after both string references are
				// released in finally.
				int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_GetAllarmImage_IILjava_lang_String_Ljava_lang_String_, __args);
				return __ret;
			} finally {
				// Deletes both string references built above.
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='MediaPlayer']/method[@name='HTTPDecrypt' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("HTTPDecrypt", "(Ljava/lang/String;Ljava/lang/String;I)Ljava/lang/String;", "")]
		public static unsafe string HTTPDecrypt (string p0, string p1, int p2)
		{
			// Takes two strings and an int and returns a string. The method ID is cached on first
			// use.
			if (id_HTTPDecrypt_Ljava_lang_String_Ljava_lang_String_I == IntPtr.Zero)
				id_HTTPDecrypt_Ljava_lang_String_Ljava_lang_String_I = JNIEnv.GetStaticMethodID (class_ref, "HTTPDecrypt", "(Ljava/lang/String;Ljava/lang/String;I)Ljava/lang/String;");
			// Java string local references for p0 and p1, both released in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Argument slots follow the Java order: the two strings, then the int p2.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				// CallStaticObjectMethod returns a local reference to the Java result string.
				// GetString with TransferLocalRef copies it into a managed string and releases
				// that reference.
				string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_HTTPDecrypt_Ljava_lang_String_Ljava_lang_String_I, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Deletes both argument string references, whether the call returned or threw.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='MediaPlayer']/method[@name='HTTPEncrypt' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("HTTPEncrypt", "(Ljava/lang/String;Ljava/lang/String;I)Ljava/lang/String;", "")]
		public static unsafe string HTTPEncrypt (string p0, string p1, int p2)
		{
			// Marshals exactly like HTTPDecrypt, taking two strings and an int and returning one
			// string. Only the Java method name and cached ID differ.
			if (id_HTTPEncrypt_Ljava_lang_String_Ljava_lang_String_I == IntPtr.Zero)
				id_HTTPEncrypt_Ljava_lang_String_Ljava_lang_String_I = JNIEnv.GetStaticMethodID (class_ref, "HTTPEncrypt", "(Ljava/lang/String;Ljava/lang/String;I)Ljava/lang/String;");
			// Java string local references for p0 and p1, released in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				// The Java string result is copied into a managed string and its local reference
				// released.
				string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_HTTPEncrypt_Ljava_lang_String_Ljava_lang_String_I, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Releases the two argument strings after the call.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='MediaPlayer']/method[@name='MoveView' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("MoveView", "(II)I", "")]
		public static unsafe int MoveView (int p0, int p1)
		{
			// "(II)I": two ints in, int out. The ID is cached after the first call.
			if (id_MoveView_II == IntPtr.Zero)
				id_MoveView_II = JNIEnv.GetStaticMethodID (class_ref, "MoveView", "(II)I");
			// Two by-value int slots; no JNI references are created, so the method needs no
			// try/finally.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Unlike ChangeScreenSize, this call returns the Java method's int result to the
			// caller.
			int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_MoveView_II, __args);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='MediaPlayer']/method[@name='P2PEntryPassword' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("P2PEntryPassword", "([B)[B", "")]
		public static unsafe byte[] P2PEntryPassword (byte[] p0)
		{
			// "([B)[B": a byte array in and a byte array out. The ID is cached on first use.
			if (id_P2PEntryPassword_arrayB == IntPtr.Zero)
				id_P2PEntryPassword_arrayB = JNIEnv.GetStaticMethodID (class_ref, "P2PEntryPassword", "([B)[B");
			// NewArray copies p0's bytes into a new Java byte array, held as a local reference.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// GetArray copies the returned Java byte[] into a new managed array and releases
				// its local reference. The result is a separate array from p0.
				byte[] __ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_P2PEntryPassword_arrayB, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				return __ret;
			} finally {
				// The copy-back and the release only happen when the caller passed a non-null
				// array.
				if (p0 != null) {
					// Copies the Java array's contents back into p0. Any change the Java method
					// made to its argument therefore shows up in the caller's array.
					JNIEnv.CopyArray (native_p0, p0);
					// Releases the Java copy of p0 after its contents have been copied back.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='MediaPlayer']/method[@name='RTSPEntry' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("RTSPEntry", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string RTSPEntry (string p0)
		{
			// "(Ljava/lang/String;)Ljava/lang/String;": one string in, one string out. The ID is
			// cached once found.
			if (id_RTSPEntry_Ljava_lang_String_ == IntPtr.Zero)
				id_RTSPEntry_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "RTSPEntry", "(Ljava/lang/String;)Ljava/lang/String;");
			// Java string local reference for p0, deleted in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The returned Java string reference is taken over by GetString, which copies it
				// to a managed string and releases it.
				string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_RTSPEntry_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Releases the argument string whether the call returned or threw.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
