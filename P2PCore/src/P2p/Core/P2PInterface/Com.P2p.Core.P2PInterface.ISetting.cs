/*
 * Declares the C# side of the Java interface com.p2p.core.P2PInterface.ISetting, with one void
 * method for each Java method, so calls can cross the Android bridge in either direction. Each
 * member's Register attribute gives three strings: the Java method name, its JNI type signature,
 * and a handler on ISettingInvoker in the P2PCore assembly. The runtime routes calls by these
 * strings, not by the C# names. When a managed class implements the interface, Java calls reach it
 * through those handlers; when a Java object is wrapped as ISetting, ISettingInvoker forwards C#
 * calls to Java. The strings are matched only at run time, so a member's name, parameters,
 * signature and handler name must change together.
 */
using Android.Runtime;
using System;
using System.Collections.Generic;
using Java.Interop;


namespace Com.P2p.Core.P2PInterface {
	/// <summary>
	/// Binds the interface to the Java type com/p2p/core/P2PInterface/ISetting, written with
	/// slashes as JNI expects. The empty second string carries no signature at type level. The
	/// third names the invoker class that the runtime uses to present a Java-side implementation as
	/// ISetting.
	/// </summary>
	[global::Android.Runtime.Register ("com/p2p/core/P2PInterface/ISetting", "", "Com.P2p.Core.P2PInterface.ISettingInvoker")]
	public interface ISetting : IJavaObject, IDisposable {
		/// <summary>
		/// The JNI signature (II)V means two Java ints in and nothing back. The parameters p0 and
		/// p1 must stay in this order and stay int, because the handler named in the third string
		/// unpacks arguments by position. Java int and C# int are both 32-bit signed, so values
		/// such as -1 or 2147483647 pass unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("ACK_OpenDoor", "(II)V", "GetACK_OpenDoor_IIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void ACK_OpenDoor (int p0, int p1);

		/// <summary>
		/// The Java name starts ACK_VRet with an upper-case V, while most ACK_ members use
		/// ACK_vRet. The attribute must reproduce that case exactly, because Java method lookup is
		/// case-sensitive. Ljava/lang/String; maps to C# string, and a Java null arrives as null,
		/// so an implementation that reads p0 must allow for it.
		/// </summary>
		[global::Android.Runtime.Register ("ACK_VRetGetLed", "(Ljava/lang/String;II)V", "GetACK_VRetGetLed_Ljava_lang_String_IIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void ACK_VRetGetLed (string p0, int p1, int p2);

		/// <summary>
		/// This has the same (Ljava/lang/String;II)V shape as the previous member but its own Java
		/// name and handler. Identical signatures never share a connector, because each handler
		/// name starts with the method name.
		/// </summary>
		[global::Android.Runtime.Register ("ACK_VRetGetNvrInfo", "(Ljava/lang/String;II)V", "GetACK_VRetGetNvrInfo_Ljava_lang_String_IIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void ACK_VRetGetNvrInfo (string p0, int p1, int p2);

		/// <summary>
		/// The handler name is built as Get, then the C# method name, then one token per parameter
		/// type, then Handler; for (II)V that gives GetACK_VRetGetNvrIpcList_IIHandler, which must
		/// match a static member on ISettingInvoker.
		/// </summary>
		[global::Android.Runtime.Register ("ACK_VRetGetNvrIpcList", "(II)V", "GetACK_VRetGetNvrIpcList_IIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void ACK_VRetGetNvrIpcList (int p0, int p1);

		[global::Android.Runtime.Register ("ACK_VRetGetPresetPos", "(II)V", "GetACK_VRetGetPresetPos_IIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void ACK_VRetGetPresetPos (int p0, int p1);

		/// <summary>
		/// The three parameters arrive in JNI order: the string first, then the two ints. Changing
		/// the C# order without the signature string would bind mismatched types.
		/// </summary>
		[global::Android.Runtime.Register ("ACK_VRetSetKeepClient", "(Ljava/lang/String;II)V", "GetACK_VRetSetKeepClient_Ljava_lang_String_IIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void ACK_VRetSetKeepClient (string p0, int p1, int p2);

		/// <summary>
		/// This Java name uses Led in mixed case, while ACK_vRetSetLEDStatus further down uses LED.
		/// The two are separate Java methods and the spelling of each must be kept as it stands.
		/// </summary>
		[global::Android.Runtime.Register ("ACK_VRetSetLed", "(Ljava/lang/String;II)V", "GetACK_VRetSetLed_Ljava_lang_String_IIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void ACK_VRetSetLed (string p0, int p1, int p2);

		[global::Android.Runtime.Register ("ACK_VRetSetVisitorDevicePassword", "(II)V", "GetACK_VRetSetVisitorDevicePassword_IIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void ACK_VRetSetVisitorDevicePassword (int p0, int p1);

		/// <summary>
		/// This member takes only two arguments, a String then an int, so its signature
		/// (Ljava/lang/String;I)V and handler suffix Ljava_lang_String_I differ from the
		/// three-argument string members above.
		/// </summary>
		[global::Android.Runtime.Register ("ACK_vResult", "(Ljava/lang/String;I)V", "GetACK_vResult_Ljava_lang_String_IHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void ACK_vResult (string p0, int p1);

		[global::Android.Runtime.Register ("ACK_vRetCancelDeviceUpdate", "(II)V", "GetACK_vRetCancelDeviceUpdate_IIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void ACK_vRetCancelDeviceUpdate (int p0, int p1);

		/// <summary>
		/// Here the string comes last, (IILjava/lang/String;)V, and the handler name follows the
		/// same order, IILjava_lang_String_. The trailing underscore closes the class name before
		/// Handler.
		/// </summary>
		[global::Android.Runtime.Register ("ACK_vRetCheckDevicePassword", "(IILjava/lang/String;)V", "GetACK_vRetCheckDevicePassword_IILjava_lang_String_Handler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void ACK_vRetCheckDevicePassword (int p0, int p1, string p2);

		/// <summary>
		/// This has a two-int signature, while vRetCheckDeviceUpdate further down takes a string,
		/// an int and two more strings. The similar stems do not make them overloads, because the
		/// Java names differ in their ACK_ prefix.
		/// </summary>
		[global::Android.Runtime.Register ("ACK_vRetCheckDeviceUpdate", "(II)V", "GetACK_vRetCheckDeviceUpdate_IIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void ACK_vRetCheckDeviceUpdate (int p0, int p1);

		[global::Android.Runtime.Register ("ACK_vRetClearDefenceAreaState", "(II)V", "GetACK_vRetClearDefenceAreaState_IIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void ACK_vRetClearDefenceAreaState (int p0, int p1);

		[global::Android.Runtime.Register ("ACK_vRetCustomCmd", "(II)V", "GetACK_vRetCustomCmd_IIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void ACK_vRetCustomCmd (int p0, int p1);

		[global::Android.Runtime.Register ("ACK_vRetDoDeviceUpdate", "(II)V", "GetACK_vRetDoDeviceUpdate_IIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void ACK_vRetDoDeviceUpdate (int p0, int p1);

		[global::Android.Runtime.Register ("ACK_vRetGetAlarmBindId", "(II)V", "GetACK_vRetGetAlarmBindId_IIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void ACK_vRetGetAlarmBindId (int p0, int p1);

		[global::Android.Runtime.Register ("ACK_vRetGetAlarmCenter", "(II)V", "GetACK_vRetGetAlarmCenter_IIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void ACK_vRetGetAlarmCenter (int p0, int p1);

		[global::Android.Runtime.Register ("ACK_vRetGetAlarmEmail", "(II)V", "GetACK_vRetGetAlarmEmail_IIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void ACK_vRetGetAlarmEmail (int p0, int p1);

		/// <summary>
		/// This shares its stem with vRetGetApIsWifiSetting further down, but the Java names differ
		/// by the ACK_ prefix. The two are therefore distinct registrations with different
		/// signatures, here a string and two ints, there a string and a byte array.
		/// </summary>
		[global::Android.Runtime.Register ("ACK_vRetGetApIsWifiSetting", "(Ljava/lang/String;II)V", "GetACK_vRetGetApIsWifiSetting_Ljava_lang_String_IIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void ACK_vRetGetApIsWifiSetting (string p0, int p1, int p2);

		[global::Android.Runtime.Register ("ACK_vRetGetDefenceArea", "(II)V", "GetACK_vRetGetDefenceArea_IIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void ACK_vRetGetDefenceArea (int p0, int p1);

		/// <summary>
		/// String first, then two ints. The string parameter can be null when the Java side passes
		/// null.
		/// </summary>
		[global::Android.Runtime.Register ("ACK_vRetGetDefenceStates", "(Ljava/lang/String;II)V", "GetACK_vRetGetDefenceStates_Ljava_lang_String_IIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void ACK_vRetGetDefenceStates (string p0, int p1, int p2);

		[global::Android.Runtime.Register ("ACK_vRetGetDefenceWorkGroup", "(II)V", "GetACK_vRetGetDefenceWorkGroup_IIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void ACK_vRetGetDefenceWorkGroup (int p0, int p1);

		[global::Android.Runtime.Register ("ACK_vRetGetDeviceTime", "(II)V", "GetACK_vRetGetDeviceTime_IIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void ACK_vRetGetDeviceTime (int p0, int p1);

		[global::Android.Runtime.Register ("ACK_vRetGetDeviceVersion", "(II)V", "GetACK_vRetGetDeviceVersion_IIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void ACK_vRetGetDeviceVersion (int p0, int p1);

		[global::Android.Runtime.Register ("ACK_vRetGetFTPInfo", "(II)V", "GetACK_vRetGetFTPInfo_IIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void ACK_vRetGetFTPInfo (int p0, int p1);

		/// <summary>
		/// A string followed by two ints. It pairs by name with ACK_vRetSetLockInfo and with
		/// vRetLockInfo, and each of the three is bound on its own.
		/// </summary>
		[global::Android.Runtime.Register ("ACK_vRetGetLockInfo", "(Ljava/lang/String;II)V", "GetACK_vRetGetLockInfo_Ljava_lang_String_IIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void ACK_vRetGetLockInfo (string p0, int p1, int p2);

		/// <summary>
		/// A three-argument string-first member. Its handler token Ljava_lang_String_II is the JNI
		/// descriptor with slashes and the semicolon replaced by underscores.
		/// </summary>
		[global::Android.Runtime.Register ("ACK_vRetGetNpcSettings", "(Ljava/lang/String;II)V", "GetACK_vRetGetNpcSettings_Ljava_lang_String_IIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void ACK_vRetGetNpcSettings (string p0, int p1, int p2);

		[global::Android.Runtime.Register ("ACK_vRetGetPIRLight", "(II)V", "GetACK_vRetGetPIRLight_IIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void ACK_vRetGetPIRLight (int p0, int p1);

		[global::Android.Runtime.Register ("ACK_vRetGetRecordFileList", "(II)V", "GetACK_vRetGetRecordFileList_IIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void ACK_vRetGetRecordFileList (int p0, int p1);

		[global::Android.Runtime.Register ("ACK_vRetGetSDCard", "(II)V", "GetACK_vRetGetSDCard_IIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void ACK_vRetGetSDCard (int p0, int p1);

		[global::Android.Runtime.Register ("ACK_vRetGetSensorSwitchs", "(II)V", "GetACK_vRetGetSensorSwitchs_IIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void ACK_vRetGetSensorSwitchs (int p0, int p1);

		[global::Android.Runtime.Register ("ACK_vRetGetVideoQuality", "(II)V", "GetACK_vRetGetVideoQuality_IIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void ACK_vRetGetVideoQuality (int p0, int p1);

		[global::Android.Runtime.Register ("ACK_vRetGetWifiList", "(II)V", "GetACK_vRetGetWifiList_IIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void ACK_vRetGetWifiList (int p0, int p1);

		/// <summary>
		/// A two-int method that is not related by signature to VRetMessage, which takes two
		/// strings. Distinct Java names keep them apart even though the C# names differ only by
		/// prefix.
		/// </summary>
		[global::Android.Runtime.Register ("ACK_vRetMessage", "(II)V", "GetACK_vRetMessage_IIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void ACK_vRetMessage (int p0, int p1);

		[global::Android.Runtime.Register ("ACK_vRetSdFormat", "(II)V", "GetACK_vRetSdFormat_IIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void ACK_vRetSdFormat (int p0, int p1);

		[global::Android.Runtime.Register ("ACK_vRetSetAlarmBindId", "(II)V", "GetACK_vRetSetAlarmBindId_IIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void ACK_vRetSetAlarmBindId (int p0, int p1);

		[global::Android.Runtime.Register ("ACK_vRetSetAlarmCenter", "(II)V", "GetACK_vRetSetAlarmCenter_IIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void ACK_vRetSetAlarmCenter (int p0, int p1);

		[global::Android.Runtime.Register ("ACK_vRetSetAlarmEmail", "(II)V", "GetACK_vRetSetAlarmEmail_IIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void ACK_vRetSetAlarmEmail (int p0, int p1);

		/// <summary>
		/// Paired by name with vRetSetApStaWifiInfo, which carries a byte array instead of the two
		/// ints. Each has its own signature and handler.
		/// </summary>
		[global::Android.Runtime.Register ("ACK_vRetSetApStaWifiInfo", "(Ljava/lang/String;II)V", "GetACK_vRetSetApStaWifiInfo_Ljava_lang_String_IIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void ACK_vRetSetApStaWifiInfo (string p0, int p1, int p2);

		[global::Android.Runtime.Register ("ACK_vRetSetApStart", "(Ljava/lang/String;II)V", "GetACK_vRetSetApStart_Ljava_lang_String_IIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void ACK_vRetSetApStart (string p0, int p1, int p2);

		[global::Android.Runtime.Register ("ACK_vRetSetAutomaticUpgrade", "(II)V", "GetACK_vRetSetAutomaticUpgrade_IIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void ACK_vRetSetAutomaticUpgrade (int p0, int p1);

		[global::Android.Runtime.Register ("ACK_vRetSetDefenceArea", "(II)V", "GetACK_vRetSetDefenceArea_IIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void ACK_vRetSetDefenceArea (int p0, int p1);

		[global::Android.Runtime.Register ("ACK_vRetSetDevicePassword", "(II)V", "GetACK_vRetSetDevicePassword_IIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void ACK_vRetSetDevicePassword (int p0, int p1);

		[global::Android.Runtime.Register ("ACK_vRetSetDeviceTime", "(II)V", "GetACK_vRetSetDeviceTime_IIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void ACK_vRetSetDeviceTime (int p0, int p1);

		/// <summary>
		/// Java method names may contain digits and underscores. The handler name simply appends
		/// _IIHandler to the full name, giving GetACK_vRetSetGPIO1_0_IIHandler.
		/// </summary>
		[global::Android.Runtime.Register ("ACK_vRetSetGPIO1_0", "(II)V", "GetACK_vRetSetGPIO1_0_IIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void ACK_vRetSetGPIO1_0 (int p0, int p1);

		/// <summary>
		/// This is distinct from ACK_vRetSetGPIO1_0 despite the shared prefix, because registration
		/// matches the whole Java name together with the signature.
		/// </summary>
		[global::Android.Runtime.Register ("ACK_vRetSetGPIO", "(II)V", "GetACK_vRetSetGPIO_IIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void ACK_vRetSetGPIO (int p0, int p1);

		[global::Android.Runtime.Register ("ACK_vRetSetImageReverse", "(II)V", "GetACK_vRetSetImageReverse_IIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void ACK_vRetSetImageReverse (int p0, int p1);

		[global::Android.Runtime.Register ("ACK_vRetSetInfraredSwitch", "(II)V", "GetACK_vRetSetInfraredSwitch_IIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void ACK_vRetSetInfraredSwitch (int p0, int p1);

		[global::Android.Runtime.Register ("ACK_vRetSetInitPassword", "(II)V", "GetACK_vRetSetInitPassword_IIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void ACK_vRetSetInitPassword (int p0, int p1);

		/// <summary>
		/// The spelling LEDStatus here differs from ACK_vRetSetLed above. The names must be kept
		/// exactly as written in both the Java string and the handler string.
		/// </summary>
		[global::Android.Runtime.Register ("ACK_vRetSetLEDStatus", "(Ljava/lang/String;II)V", "GetACK_vRetSetLEDStatus_Ljava_lang_String_IIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void ACK_vRetSetLEDStatus (string p0, int p1, int p2);

		[global::Android.Runtime.Register ("ACK_vRetSetLockInfo", "(Ljava/lang/String;II)V", "GetACK_vRetSetLockInfo_Ljava_lang_String_IIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void ACK_vRetSetLockInfo (string p0, int p1, int p2);

		/// <summary>
		/// This is one of eight ACK_vRetSetNpcSettings members, each with (II)V. They are bound one
		/// by one, so adding another needs its own attribute and handler.
		/// </summary>
		[global::Android.Runtime.Register ("ACK_vRetSetNpcSettingsBuzzer", "(II)V", "GetACK_vRetSetNpcSettingsBuzzer_IIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void ACK_vRetSetNpcSettingsBuzzer (int p0, int p1);

		[global::Android.Runtime.Register ("ACK_vRetSetNpcSettingsMotion", "(II)V", "GetACK_vRetSetNpcSettingsMotion_IIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void ACK_vRetSetNpcSettingsMotion (int p0, int p1);

		[global::Android.Runtime.Register ("ACK_vRetSetNpcSettingsMotionSens", "(II)V", "GetACK_vRetSetNpcSettingsMotionSens_IIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void ACK_vRetSetNpcSettingsMotionSens (int p0, int p1);

		[global::Android.Runtime.Register ("ACK_vRetSetNpcSettingsNetType", "(II)V", "GetACK_vRetSetNpcSettingsNetType_IIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void ACK_vRetSetNpcSettingsNetType (int p0, int p1);

		[global::Android.Runtime.Register ("ACK_vRetSetNpcSettingsRecordPlanTime", "(II)V", "GetACK_vRetSetNpcSettingsRecordPlanTime_IIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void ACK_vRetSetNpcSettingsRecordPlanTime (int p0, int p1);

		[global::Android.Runtime.Register ("ACK_vRetSetNpcSettingsRecordTime", "(II)V", "GetACK_vRetSetNpcSettingsRecordTime_IIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void ACK_vRetSetNpcSettingsRecordTime (int p0, int p1);

		[global::Android.Runtime.Register ("ACK_vRetSetNpcSettingsRecordType", "(II)V", "GetACK_vRetSetNpcSettingsRecordType_IIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void ACK_vRetSetNpcSettingsRecordType (int p0, int p1);

		[global::Android.Runtime.Register ("ACK_vRetSetNpcSettingsVideoFormat", "(II)V", "GetACK_vRetSetNpcSettingsVideoFormat_IIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void ACK_vRetSetNpcSettingsVideoFormat (int p0, int p1);

		[global::Android.Runtime.Register ("ACK_vRetSetNpcSettingsVideoVolume", "(II)V", "GetACK_vRetSetNpcSettingsVideoVolume_IIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void ACK_vRetSetNpcSettingsVideoVolume (int p0, int p1);

		[global::Android.Runtime.Register ("ACK_vRetSetPIRLight", "(II)V", "GetACK_vRetSetPIRLight_IIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void ACK_vRetSetPIRLight (int p0, int p1);

		[global::Android.Runtime.Register ("ACK_vRetSetPreRecord", "(II)V", "GetACK_vRetSetPreRecord_IIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void ACK_vRetSetPreRecord (int p0, int p1);

		/// <summary>
		/// Among the ACK_ members, this is one of the few whose first argument is a string. Its
		/// signature is (Ljava/lang/String;II)V, unlike the neighbouring (II)V members.
		/// </summary>
		[global::Android.Runtime.Register ("ACK_vRetSetRemoteDefence", "(Ljava/lang/String;II)V", "GetACK_vRetSetRemoteDefence_Ljava_lang_String_IIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void ACK_vRetSetRemoteDefence (string p0, int p1, int p2);

		[global::Android.Runtime.Register ("ACK_vRetSetRemoteRecord", "(II)V", "GetACK_vRetSetRemoteRecord_IIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void ACK_vRetSetRemoteRecord (int p0, int p1);

		[global::Android.Runtime.Register ("ACK_vRetSetSensorSwitchs", "(II)V", "GetACK_vRetSetSensorSwitchs_IIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void ACK_vRetSetSensorSwitchs (int p0, int p1);

		[global::Android.Runtime.Register ("ACK_vRetSetTimeZone", "(II)V", "GetACK_vRetSetTimeZone_IIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void ACK_vRetSetTimeZone (int p0, int p1);

		[global::Android.Runtime.Register ("ACK_vRetSetVideoQuality", "(II)V", "GetACK_vRetSetVideoQuality_IIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void ACK_vRetSetVideoQuality (int p0, int p1);

		[global::Android.Runtime.Register ("ACK_vRetSetWifi", "(II)V", "GetACK_vRetSetWifi_IIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void ACK_vRetSetWifi (int p0, int p1);

		[global::Android.Runtime.Register ("ACK_vRetSetWiredAlarmInput", "(II)V", "GetACK_vRetSetWiredAlarmInput_IIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void ACK_vRetSetWiredAlarmInput (int p0, int p1);

		[global::Android.Runtime.Register ("ACK_vRetSetWiredAlarmOut", "(II)V", "GetACK_vRetSetWiredAlarmOut_IIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void ACK_vRetSetWiredAlarmOut (int p0, int p1);

		/// <summary>
		/// Unlike its neighbours, this Java name begins with an upper-case V, so the C# name equals
		/// it verbatim. (IIII)V passes four ints in that order.
		/// </summary>
		[global::Android.Runtime.Register ("VRetGetUsb", "(IIII)V", "GetVRetGetUsb_IIIIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetGetUsb (int p0, int p1, int p2, int p3);

		/// <summary>
		/// The Java name starts with lower-case vACK_ while the C# member is VACK_. Java dispatch
		/// depends only on the first string, but the handler string embeds the C# name, so a C#
		/// rename also requires renaming the invoker's handler.
		/// </summary>
		[global::Android.Runtime.Register ("vACK_RecvSetLAMPStatus", "(II)V", "GetVACK_RecvSetLAMPStatus_IIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VACK_RecvSetLAMPStatus (int p0, int p1);

		/// <summary>
		/// Java names starting vRecv and vRet become C# names starting VRecv and VRet, while the
		/// attribute keeps the lower-case original.
		/// </summary>
		[global::Android.Runtime.Register ("vRecvGetLAMPStatus", "(Ljava/lang/String;I)V", "GetVRecvGetLAMPStatus_Ljava_lang_String_IHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRecvGetLAMPStatus (string p0, int p1);

		/// <summary>
		/// (Ljava/lang/String;I)V, a string then one int. The name is used exactly as it stands in
		/// both the Java and C# forms.
		/// </summary>
		[global::Android.Runtime.Register ("vRecvGetPrepointSurpporte", "(Ljava/lang/String;I)V", "GetVRecvGetPrepointSurpporte_Ljava_lang_String_IHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRecvGetPrepointSurpporte (string p0, int p1);

		/// <summary>
		/// [B is a Java byte array and maps to C# byte[]. Java bytes are signed, so each element
		/// keeps its bit pattern but a C# byte reads it in the range 0 to 255; for example, Java -1
		/// reads as 255.
		/// </summary>
		[global::Android.Runtime.Register ("vRecvSetGPIOStatus", "(Ljava/lang/String;[B)V", "GetVRecvSetGPIOStatus_Ljava_lang_String_arrayBHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRecvSetGPIOStatus (string p0, byte[] p1);

		/// <summary>
		/// This has the same shape as VRecvGetLAMPStatus but is its own Java method. The
		/// VACK_RecvSetLAMPStatus member above takes two ints instead.
		/// </summary>
		[global::Android.Runtime.Register ("vRecvSetLAMPStatus", "(Ljava/lang/String;I)V", "GetVRecvSetLAMPStatus_Ljava_lang_String_IHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRecvSetLAMPStatus (string p0, int p1);

		/// <summary>
		/// A string followed by a single int. The handler suffix is Ljava_lang_String_I.
		/// </summary>
		[global::Android.Runtime.Register ("vRetAPModeSurpport", "(Ljava/lang/String;I)V", "GetVRetAPModeSurpport_Ljava_lang_String_IHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetAPModeSurpport (string p0, int p1);

		/// <summary>
		/// The int comes first, then the string. The handler writes this as ILjava_lang_String_,
		/// and the final underscore belongs to the class name.
		/// </summary>
		[global::Android.Runtime.Register ("vRetAlarmEmailResult", "(ILjava/lang/String;)V", "GetVRetAlarmEmailResult_ILjava_lang_String_Handler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetAlarmEmailResult (int p0, string p1);

		/// <summary>
		/// This member has six parameters. The two bare B entries are single Java bytes and map to
		/// sbyte, which keeps the sign: (byte)0xFF in Java arrives as -1, not 255.
		/// [Ljava/lang/String; becomes string[], whose elements may each be null.
		/// </summary>
		[global::Android.Runtime.Register ("vRetAlarmEmailResultWithSMTP", "(ILjava/lang/String;IB[Ljava/lang/String;B)V", "GetVRetAlarmEmailResultWithSMTP_ILjava_lang_String_IBarrayLjava_lang_String_BHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetAlarmEmailResultWithSMTP (int p0, string p1, int p2, sbyte p3, string[] p4, sbyte p5);

		/// <summary>
		/// A single-parameter signature, ([B)V. The handler suffix arrayB stands for the one byte
		/// array.
		/// </summary>
		[global::Android.Runtime.Register ("vRetAlarmPresetMotorPos", "([B)V", "GetVRetAlarmPresetMotorPos_arrayBHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetAlarmPresetMotorPos (byte[] p0);

		/// <summary>
		/// Three ints followed by a string array, (III[Ljava/lang/String;)V. The handler writes the
		/// array type as arrayLjava_lang_String_.
		/// </summary>
		[global::Android.Runtime.Register ("vRetBindAlarmIdResult", "(III[Ljava/lang/String;)V", "GetVRetBindAlarmIdResult_IIIarrayLjava_lang_String_Handler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetBindAlarmIdResult (int p0, int p1, int p2, string[] p3);

		/// <summary>
		/// A single int. Its ACK_ counterpart takes two ints, and the two are separate Java methods
		/// rather than overloads.
		/// </summary>
		[global::Android.Runtime.Register ("vRetCancelDeviceUpdate", "(I)V", "GetVRetCancelDeviceUpdate_IHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetCancelDeviceUpdate (int p0);

		/// <summary>
		/// A string, an int, then two strings. Each string can be null on its own, so an
		/// implementation has to check each one it reads.
		/// </summary>
		[global::Android.Runtime.Register ("vRetCheckDeviceUpdate", "(Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;)V", "GetVRetCheckDeviceUpdate_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Handler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetCheckDeviceUpdate (string p0, int p1, string p2, string p3);

		[global::Android.Runtime.Register ("vRetClearDefenceAreaState", "(I)V", "GetVRetClearDefenceAreaState_IHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetClearDefenceAreaState (int p0);

		/// <summary>
		/// (II[B)V: two ints, then a byte array that is null if Java passes null.
		/// </summary>
		[global::Android.Runtime.Register ("vRetCustomCmd", "(II[B)V", "GetVRetCustomCmd_IIarrayBHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetCustomCmd (int p0, int p1, byte[] p2);

		[global::Android.Runtime.Register ("vRetDefenceAreaName", "(Ljava/lang/String;[B)V", "GetVRetDefenceAreaName_Ljava_lang_String_arrayBHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetDefenceAreaName (string p0, byte[] p1);

		/// <summary>
		/// The Java parameter is declared as java.util.ArrayList, while C# sees IList&lt;int[]&gt;.
		/// Because the signature names ArrayList, the Java caller must pass that exact class type,
		/// and the list's elements are int arrays whose lengths are not fixed here.
		/// </summary>
		[global::Android.Runtime.Register ("vRetDefenceAreaResult", "(ILjava/util/ArrayList;II)V", "GetVRetDefenceAreaResult_ILjava_util_ArrayList_IIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetDefenceAreaResult (int p0, IList<int[]> p1, int p2, int p3);

		[global::Android.Runtime.Register ("vRetDefenceFrag", "(Ljava/lang/String;I)V", "GetVRetDefenceFrag_Ljava_lang_String_IHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetDefenceFrag (string p0, int p1);

		[global::Android.Runtime.Register ("vRetDefenceSwitchStatus", "(I)V", "GetVRetDefenceSwitchStatus_IHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetDefenceSwitchStatus (int p0);

		/// <summary>
		/// A single byte array, with the same shape as VRetAlarmPresetMotorPos. The handler name
		/// keeps the two apart.
		/// </summary>
		[global::Android.Runtime.Register ("vRetDefenceSwitchStatusResult", "([B)V", "GetVRetDefenceSwitchStatusResult_arrayBHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetDefenceSwitchStatusResult (byte[] p0);

		[global::Android.Runtime.Register ("vRetDeleteDeviceAlarmID", "(Ljava/lang/String;II)V", "GetVRetDeleteDeviceAlarmID_Ljava_lang_String_IIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetDeleteDeviceAlarmID (string p0, int p1, int p2);

		[global::Android.Runtime.Register ("vRetDeviceLanguege", "(III[I)V", "GetVRetDeviceLanguege_IIIarrayIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetDeviceLanguege (int p0, int p1, int p2, int[] p3);

		/// <summary>
		/// ()V takes no arguments, so the handler name has no type suffix and reads
		/// GetVRetDeviceNotSupportHandler.
		/// </summary>
		[global::Android.Runtime.Register ("vRetDeviceNotSupport", "()V", "GetVRetDeviceNotSupportHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetDeviceNotSupport ();

		/// <summary>
		/// Another parameterless member. Like every method here it returns void, so no value
		/// travels back to the caller.
		/// </summary>
		[global::Android.Runtime.Register ("vRetDeviceNotSupportAlarmCenter", "()V", "GetVRetDeviceNotSupportAlarmCenterHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetDeviceNotSupportAlarmCenter ();

		[global::Android.Runtime.Register ("vRetDeviceType", "(Ljava/lang/String;II)V", "GetVRetDeviceType_Ljava_lang_String_IIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetDeviceType (string p0, int p1, int p2);

		[global::Android.Runtime.Register ("vRetDoDeviceUpdate", "(Ljava/lang/String;II)V", "GetVRetDoDeviceUpdate_Ljava_lang_String_IIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetDoDeviceUpdate (string p0, int p1, int p2);

		[global::Android.Runtime.Register ("vRetFTPConfigInfo", "(Ljava/lang/String;[B)V", "GetVRetFTPConfigInfo_Ljava_lang_String_arrayBHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetFTPConfigInfo (string p0, byte[] p1);

		/// <summary>
		/// An int, a byte array, then another int, (I[BI)V. VRetNVRInfo further down has this same
		/// signature under a different Java name.
		/// </summary>
		[global::Android.Runtime.Register ("vRetFishEyeData", "(I[BI)V", "GetVRetFishEyeData_IarrayBIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetFishEyeData (int p0, byte[] p1, int p2);

		[global::Android.Runtime.Register ("vRetFishInfo", "(Ljava/lang/String;[B)V", "GetVRetFishInfo_Ljava_lang_String_arrayBHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetFishInfo (string p0, byte[] p1);

		[global::Android.Runtime.Register ("vRetFocusZoom", "(Ljava/lang/String;I)V", "GetVRetFocusZoom_Ljava_lang_String_IHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetFocusZoom (string p0, int p1);

		[global::Android.Runtime.Register ("vRetGPIOStatus", "(Ljava/lang/String;[B)V", "GetVRetGPIOStatus_Ljava_lang_String_arrayBHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetGPIOStatus (string p0, byte[] p1);

		/// <summary>
		/// Five parameters: two ints, a string, an int and a string. The string positions must
		/// match the signature for the handler to read them.
		/// </summary>
		[global::Android.Runtime.Register ("vRetGetAlarmCenter", "(IILjava/lang/String;ILjava/lang/String;)V", "GetVRetGetAlarmCenter_IILjava_lang_String_ILjava_lang_String_Handler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetGetAlarmCenter (int p0, int p1, string p2, int p3, string p4);

		/// <summary>
		/// The int comes first, then a string, then an int. The Java spelling Allarm is kept
		/// unchanged in all three places it appears.
		/// </summary>
		[global::Android.Runtime.Register ("vRetGetAllarmImage", "(ILjava/lang/String;I)V", "GetVRetGetAllarmImage_ILjava_lang_String_IHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetGetAllarmImage (int p0, string p1, int p2);

		[global::Android.Runtime.Register ("vRetGetApIsWifiSetting", "(Ljava/lang/String;[B)V", "GetVRetGetApIsWifiSetting_Ljava_lang_String_arrayBHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetGetApIsWifiSetting (string p0, byte[] p1);

		[global::Android.Runtime.Register ("vRetGetAudioDeviceType", "(I)V", "GetVRetGetAudioDeviceType_IHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetGetAudioDeviceType (int p0);

		[global::Android.Runtime.Register ("vRetGetAutoSnapshotSwitch", "(I)V", "GetVRetGetAutoSnapshotSwitch_IHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetGetAutoSnapshotSwitch (int p0);

		[global::Android.Runtime.Register ("vRetGetAutomaticUpgrade", "(I)V", "GetVRetGetAutomaticUpgrade_IHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetGetAutomaticUpgrade (int p0);

		[global::Android.Runtime.Register ("vRetGetBuzzerResult", "(I)V", "GetVRetGetBuzzerResult_IHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetGetBuzzerResult (int p0);

		[global::Android.Runtime.Register ("vRetGetDefenceSwitch", "(I)V", "GetVRetGetDefenceSwitch_IHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetGetDefenceSwitch (int p0);

		[global::Android.Runtime.Register ("vRetGetDefenceWorkGroup", "(Ljava/lang/String;[B)V", "GetVRetGetDefenceWorkGroup_Ljava_lang_String_arrayBHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetGetDefenceWorkGroup (string p0, byte[] p1);

		[global::Android.Runtime.Register ("vRetGetDeviceTimeResult", "(Ljava/lang/String;)V", "GetVRetGetDeviceTimeResult_Ljava_lang_String_Handler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetGetDeviceTimeResult (string p0);

		/// <summary>
		/// (ILjava/lang/String;III)V: one int, a string, then three ints, five parameters in all.
		/// </summary>
		[global::Android.Runtime.Register ("vRetGetDeviceVersion", "(ILjava/lang/String;III)V", "GetVRetGetDeviceVersion_ILjava_lang_String_IIIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetGetDeviceVersion (int p0, string p1, int p2, int p3, int p4);

		[global::Android.Runtime.Register ("vRetGetFocusZoom", "(Ljava/lang/String;II)V", "GetVRetGetFocusZoom_Ljava_lang_String_IIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetGetFocusZoom (string p0, int p1, int p2);

		/// <summary>
		/// Z is Java boolean and maps to bool. The three arrays, one string[] and two int[], come
		/// with no separate length arguments, so their sizes are known only from the arrays
		/// themselves.
		/// </summary>
		[global::Android.Runtime.Register ("vRetGetFriendStatus", "(I[Ljava/lang/String;[I[IZ)V", "GetVRetGetFriendStatus_IarrayLjava_lang_String_arrayIarrayIZHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetGetFriendStatus (int p0, string[] p1, int[] p2, int[] p3, bool p4);

		[global::Android.Runtime.Register ("vRetGetGPIO", "(Ljava/lang/String;II)V", "GetVRetGetGPIO_Ljava_lang_String_IIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetGetGPIO (string p0, int p1, int p2);

		[global::Android.Runtime.Register ("vRetGetIRLEDResult", "(I)V", "GetVRetGetIRLEDResult_IHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetGetIRLEDResult (int p0);

		[global::Android.Runtime.Register ("vRetGetImageReverseResult", "(I)V", "GetVRetGetImageReverseResult_IHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetGetImageReverseResult (int p0);

		/// <summary>
		/// The widest member: an int, a string[], five int[], one sbyte from B and a long[] from
		/// [J. The handler name spells out all nine, so adding or reordering a parameter means
		/// changing the signature, the C# list and the handler name together.
		/// </summary>
		[global::Android.Runtime.Register ("vRetGetIndexFriendStatus", "(I[Ljava/lang/String;[I[I[I[I[IB[J)V", "GetVRetGetIndexFriendStatus_IarrayLjava_lang_String_arrayIarrayIarrayIarrayIarrayIBarrayJHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetGetIndexFriendStatus (int p0, string[] p1, int[] p2, int[] p3, int[] p4, int[] p5, int[] p6, sbyte p7, long[] p8);

		[global::Android.Runtime.Register ("vRetGetInfraredSwitch", "(I)V", "GetVRetGetInfraredSwitch_IHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetGetInfraredSwitch (int p0);

		[global::Android.Runtime.Register ("vRetGetLEDResult", "(Ljava/lang/String;I)V", "GetVRetGetLEDResult_Ljava_lang_String_IHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetGetLEDResult (string p0, int p1);

		[global::Android.Runtime.Register ("vRetGetMotionResult", "(I)V", "GetVRetGetMotionResult_IHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetGetMotionResult (int p0);

		[global::Android.Runtime.Register ("vRetGetMotionSensResult", "(I)V", "GetVRetGetMotionSensResult_IHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetGetMotionSensResult (int p0);

		[global::Android.Runtime.Register ("vRetGetNetTypeResult", "(I)V", "GetVRetGetNetTypeResult_IHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetGetNetTypeResult (int p0);

		/// <summary>
		/// A string, a string array, then an int, written in the handler as
		/// Ljava_lang_String_arrayLjava_lang_String_I.
		/// </summary>
		[global::Android.Runtime.Register ("vRetGetNvrIpcList", "(Ljava/lang/String;[Ljava/lang/String;I)V", "GetVRetGetNvrIpcList_Ljava_lang_String_arrayLjava_lang_String_IHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetGetNvrIpcList (string p0, string[] p1, int p2);

		[global::Android.Runtime.Register ("vRetGetPIRLightControl", "(I)V", "GetVRetGetPIRLightControl_IHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetGetPIRLightControl (int p0);

		[global::Android.Runtime.Register ("vRetGetPreRecord", "(I)V", "GetVRetGetPreRecord_IHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetGetPreRecord (int p0);

		/// <summary>
		/// Both trailing parameters are Java bytes arriving as sbyte in the range -128 to 127.
		/// Widening them to int in C# would break the match with BB in the signature.
		/// </summary>
		[global::Android.Runtime.Register ("vRetGetRecordFiles", "([Ljava/lang/String;BB)V", "GetVRetGetRecordFiles_arrayLjava_lang_String_BBHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetGetRecordFiles (string[] p0, sbyte p1, sbyte p2);

		[global::Android.Runtime.Register ("vRetGetRecordPlanTimeResult", "(Ljava/lang/String;)V", "GetVRetGetRecordPlanTimeResult_Ljava_lang_String_Handler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetGetRecordPlanTimeResult (string p0);

		[global::Android.Runtime.Register ("vRetGetRecordTimeResult", "(I)V", "GetVRetGetRecordTimeResult_IHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetGetRecordTimeResult (int p0);

		[global::Android.Runtime.Register ("vRetGetRecordTypeResult", "(I)V", "GetVRetGetRecordTypeResult_IHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetGetRecordTypeResult (int p0);

		[global::Android.Runtime.Register ("vRetGetRemoteDefenceResult", "(Ljava/lang/String;I)V", "GetVRetGetRemoteDefenceResult_Ljava_lang_String_IHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetGetRemoteDefenceResult (string p0, int p1);

		[global::Android.Runtime.Register ("vRetGetRemoteRecordResult", "(I)V", "GetVRetGetRemoteRecordResult_IHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetGetRemoteRecordResult (int p0);

		/// <summary>
		/// The same (IIII)V shape as VRetGetUsb, but a separate Java method with its own handler.
		/// </summary>
		[global::Android.Runtime.Register ("vRetGetSdCard", "(IIII)V", "GetVRetGetSdCard_IIIIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetGetSdCard (int p0, int p1, int p2, int p3);

		/// <summary>
		/// Like VRetDefenceAreaResult, this takes an ArrayList of int arrays, here after a single
		/// int. The signature names ArrayList and not a wider list type.
		/// </summary>
		[global::Android.Runtime.Register ("vRetGetSensorSwitchs", "(ILjava/util/ArrayList;)V", "GetVRetGetSensorSwitchs_ILjava_util_ArrayList_Handler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetGetSensorSwitchs (int p0, IList<int[]> p1);

		[global::Android.Runtime.Register ("vRetGetTimeZone", "(I)V", "GetVRetGetTimeZone_IHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetGetTimeZone (int p0);

		[global::Android.Runtime.Register ("vRetGetVideoFormatResult", "(I)V", "GetVRetGetVideoFormatResult_IHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetGetVideoFormatResult (int p0);

		[global::Android.Runtime.Register ("vRetGetVideoVolumeResult", "(I)V", "GetVRetGetVideoVolumeResult_IHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetGetVideoVolumeResult (int p0);

		[global::Android.Runtime.Register ("vRetGetWiredAlarmInput", "(I)V", "GetVRetGetWiredAlarmInput_IHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetGetWiredAlarmInput (int p0);

		[global::Android.Runtime.Register ("vRetGetWiredAlarmOut", "(I)V", "GetVRetGetWiredAlarmOut_IHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetGetWiredAlarmOut (int p0);

		/// <summary>
		/// (Ljava/lang/String;II[BII)V: a string, two ints, a byte array and two ints.
		/// VRetOfflineGroupMessage below has the identical signature.
		/// </summary>
		[global::Android.Runtime.Register ("vRetGroupMessage", "(Ljava/lang/String;II[BII)V", "GetVRetGroupMessage_Ljava_lang_String_IIarrayBIIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetGroupMessage (string p0, int p1, int p2, byte[] p3, int p4, int p5);

		/// <summary>
		/// A string and two ints, the same shape as many ACK_ members.
		/// </summary>
		[global::Android.Runtime.Register ("vRetGroupMessageAck", "(Ljava/lang/String;II)V", "GetVRetGroupMessageAck_Ljava_lang_String_IIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetGroupMessageAck (string p0, int p1, int p2);

		/// <summary>
		/// Marked Obsolete with the message "deprecated", so C# code that calls it gets a build
		/// warning. The Register attribute still binds it, so Java can keep invoking an
		/// implementation.
		/// </summary>
		[global::Android.Runtime.Register ("vRetGroupMessageOver", "()V", "GetVRetGroupMessageOverHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore"), global::System.ObsoleteAttribute ("deprecated")]
		void VRetGroupMessageOver ();

		[global::Android.Runtime.Register ("vRetIpConfig", "([B)V", "GetVRetIpConfig_arrayBHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetIpConfig (byte[] p0);

		[global::Android.Runtime.Register ("vRetLockInfo", "(Ljava/lang/String;[B)V", "GetVRetLockInfo_Ljava_lang_String_arrayBHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetLockInfo (string p0, byte[] p1);

		[global::Android.Runtime.Register ("vRetLoginAnother", "(I)V", "GetVRetLoginAnother_IHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetLoginAnother (int p0);

		/// <summary>
		/// Two strings, either of which may be null.
		/// </summary>
		[global::Android.Runtime.Register ("vRetMessage", "(Ljava/lang/String;Ljava/lang/String;)V", "GetVRetMessage_Ljava_lang_String_Ljava_lang_String_Handler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetMessage (string p0, string p1);

		[global::Android.Runtime.Register ("vRetNPCVistorPwd", "(I)V", "GetVRetNPCVistorPwd_IHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetNPCVistorPwd (int p0);

		/// <summary>
		/// The same (I[BI)V shape as VRetFishEyeData, bound under its own Java name.
		/// </summary>
		[global::Android.Runtime.Register ("vRetNVRInfo", "(I[BI)V", "GetVRetNVRInfo_IarrayBIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetNVRInfo (int p0, byte[] p1, int p2);

		/// <summary>
		/// Identical in parameters to VRetGroupMessage. Only the Java name and handler separate the
		/// two.
		/// </summary>
		[global::Android.Runtime.Register ("vRetOfflineGroupMessage", "(Ljava/lang/String;II[BII)V", "GetVRetOfflineGroupMessage_Ljava_lang_String_IIarrayBIIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetOfflineGroupMessage (string p0, int p1, int p2, byte[] p3, int p4, int p5);

		[global::Android.Runtime.Register ("vRetPresetMotorPos", "([B)V", "GetVRetPresetMotorPos_arrayBHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetPresetMotorPos (byte[] p0);

		[global::Android.Runtime.Register ("vRetSdFormat", "(I)V", "GetVRetSdFormat_IHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetSdFormat (int p0);

		[global::Android.Runtime.Register ("vRetSetAlarmCenter", "(I)V", "GetVRetSetAlarmCenter_IHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetSetAlarmCenter (int p0);

		/// <summary>
		/// A string then a byte array, the counterpart of the two-int ACK_vRetSetApStaWifiInfo.
		/// </summary>
		[global::Android.Runtime.Register ("vRetSetApStaWifiInfo", "(Ljava/lang/String;[B)V", "GetVRetSetApStaWifiInfo_Ljava_lang_String_arrayBHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetSetApStaWifiInfo (string p0, byte[] p1);

		[global::Android.Runtime.Register ("vRetSetApStart", "(Ljava/lang/String;I)V", "GetVRetSetApStart_Ljava_lang_String_IHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetSetApStart (string p0, int p1);

		[global::Android.Runtime.Register ("vRetSetAutoSnapshotSwitch", "(I)V", "GetVRetSetAutoSnapshotSwitch_IHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetSetAutoSnapshotSwitch (int p0);

		[global::Android.Runtime.Register ("vRetSetAutomaticUpgrade", "(I)V", "GetVRetSetAutomaticUpgrade_IHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetSetAutomaticUpgrade (int p0);

		[global::Android.Runtime.Register ("vRetSetBuzzerResult", "(I)V", "GetVRetSetBuzzerResult_IHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetSetBuzzerResult (int p0);

		[global::Android.Runtime.Register ("vRetSetDefenceSwitch", "(I)V", "GetVRetSetDefenceSwitch_IHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetSetDefenceSwitch (int p0);

		[global::Android.Runtime.Register ("vRetSetDefenceWorkGroup", "(Ljava/lang/String;[B)V", "GetVRetSetDefenceWorkGroup_Ljava_lang_String_arrayBHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetSetDefenceWorkGroup (string p0, byte[] p1);

		[global::Android.Runtime.Register ("vRetSetDevicePasswordResult", "(I)V", "GetVRetSetDevicePasswordResult_IHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetSetDevicePasswordResult (int p0);

		[global::Android.Runtime.Register ("vRetSetDeviceTimeResult", "(I)V", "GetVRetSetDeviceTimeResult_IHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetSetDeviceTimeResult (int p0);

		[global::Android.Runtime.Register ("vRetSetFocusZoom", "(Ljava/lang/String;II)V", "GetVRetSetFocusZoom_Ljava_lang_String_IIHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetSetFocusZoom (string p0, int p1, int p2);

		/// <summary>
		/// The first of two VRetSetGPIO overloads, both bound to the Java name vRetSetGPIO. C#
		/// picks between them by parameter list, and Java by signature: (I)V here versus
		/// (Ljava/lang/String;I)V below.
		/// </summary>
		[global::Android.Runtime.Register ("vRetSetGPIO", "(I)V", "GetVRetSetGPIO_IHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetSetGPIO (int p0);

		/// <summary>
		/// The string-first overload. Its handler name differs from the int-only one only by the
		/// Ljava_lang_String_I suffix, which is what keeps the two handlers apart.
		/// </summary>
		[global::Android.Runtime.Register ("vRetSetGPIO", "(Ljava/lang/String;I)V", "GetVRetSetGPIO_Ljava_lang_String_IHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetSetGPIO (string p0, int p1);

		/// <summary>
		/// The set variant takes a string and an int, while VRetGetIRLEDResult above takes only an
		/// int.
		/// </summary>
		[global::Android.Runtime.Register ("vRetSetIRLEDResult", "(Ljava/lang/String;I)V", "GetVRetSetIRLEDResult_Ljava_lang_String_IHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetSetIRLEDResult (string p0, int p1);

		[global::Android.Runtime.Register ("vRetSetImageReverse", "(I)V", "GetVRetSetImageReverse_IHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetSetImageReverse (int p0);

		[global::Android.Runtime.Register ("vRetSetInfraredSwitch", "(I)V", "GetVRetSetInfraredSwitch_IHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetSetInfraredSwitch (int p0);

		[global::Android.Runtime.Register ("vRetSetInitPasswordResult", "(I)V", "GetVRetSetInitPasswordResult_IHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetSetInitPasswordResult (int p0);

		/// <summary>
		/// A string and an int. This is one of several LED-named members, each spelled and bound on
		/// its own.
		/// </summary>
		[global::Android.Runtime.Register ("vRetSetLEDResult", "(Ljava/lang/String;I)V", "GetVRetSetLEDResult_Ljava_lang_String_IHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetSetLEDResult (string p0, int p1);

		[global::Android.Runtime.Register ("vRetSetMotionResult", "(I)V", "GetVRetSetMotionResult_IHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetSetMotionResult (int p0);

		[global::Android.Runtime.Register ("vRetSetMotionSensResult", "(I)V", "GetVRetSetMotionSensResult_IHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetSetMotionSensResult (int p0);

		[global::Android.Runtime.Register ("vRetSetNetTypeResult", "(I)V", "GetVRetSetNetTypeResult_IHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetSetNetTypeResult (int p0);

		[global::Android.Runtime.Register ("vRetSetPreRecord", "(I)V", "GetVRetSetPreRecord_IHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetSetPreRecord (int p0);

		[global::Android.Runtime.Register ("vRetSetRecordPlanTimeResult", "(I)V", "GetVRetSetRecordPlanTimeResult_IHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetSetRecordPlanTimeResult (int p0);

		[global::Android.Runtime.Register ("vRetSetRecordTimeResult", "(I)V", "GetVRetSetRecordTimeResult_IHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetSetRecordTimeResult (int p0);

		[global::Android.Runtime.Register ("vRetSetRecordTypeResult", "(I)V", "GetVRetSetRecordTypeResult_IHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetSetRecordTypeResult (int p0);

		/// <summary>
		/// (Ljava/lang/String;I)V, the same shape as its get counterpart
		/// VRetGetRemoteDefenceResult.
		/// </summary>
		[global::Android.Runtime.Register ("vRetSetRemoteDefenceResult", "(Ljava/lang/String;I)V", "GetVRetSetRemoteDefenceResult_Ljava_lang_String_IHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetSetRemoteDefenceResult (string p0, int p1);

		[global::Android.Runtime.Register ("vRetSetRemoteRecordResult", "(I)V", "GetVRetSetRemoteRecordResult_IHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetSetRemoteRecordResult (int p0);

		[global::Android.Runtime.Register ("vRetSetSensorSwitchs", "(I)V", "GetVRetSetSensorSwitchs_IHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetSetSensorSwitchs (int p0);

		[global::Android.Runtime.Register ("vRetSetTimeZone", "(I)V", "GetVRetSetTimeZone_IHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetSetTimeZone (int p0);

		[global::Android.Runtime.Register ("vRetSetVideoFormatResult", "(I)V", "GetVRetSetVideoFormatResult_IHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetSetVideoFormatResult (int p0);

		[global::Android.Runtime.Register ("vRetSetVisitorDevicePassword", "(I)V", "GetVRetSetVisitorDevicePassword_IHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetSetVisitorDevicePassword (int p0);

		[global::Android.Runtime.Register ("vRetSetVolumeResult", "(I)V", "GetVRetSetVolumeResult_IHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetSetVolumeResult (int p0);

		/// <summary>
		/// A string followed by an int, with handler suffix Ljava_lang_String_I.
		/// </summary>
		[global::Android.Runtime.Register ("vRetSetWifiMode", "(Ljava/lang/String;I)V", "GetVRetSetWifiMode_Ljava_lang_String_IHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetSetWifiMode (string p0, int p1);

		[global::Android.Runtime.Register ("vRetSetWiredAlarmInput", "(I)V", "GetVRetSetWiredAlarmInput_IHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetSetWiredAlarmInput (int p0);

		[global::Android.Runtime.Register ("vRetSetWiredAlarmOut", "(I)V", "GetVRetSetWiredAlarmOut_IHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetSetWiredAlarmOut (int p0);

		/// <summary>
		/// A single string that may be null.
		/// </summary>
		[global::Android.Runtime.Register ("vRetSysMessage", "(Ljava/lang/String;)V", "GetVRetSysMessage_Ljava_lang_String_Handler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetSysMessage (string p0);

		/// <summary>
		/// A string then a byte array. The byte array follows the same sign rule as the other [B
		/// members.
		/// </summary>
		[global::Android.Runtime.Register ("vRetVideoQuality", "(Ljava/lang/String;[B)V", "GetVRetVideoQuality_Ljava_lang_String_arrayBHandler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetVideoQuality (string p0, byte[] p1);

		/// <summary>
		/// (III[I[I[Ljava/lang/String;)V: three ints, two int arrays and a final string array, six
		/// parameters in all. The handler name lists them in the same order.
		/// </summary>
		[global::Android.Runtime.Register ("vRetWifiResult", "(III[I[I[Ljava/lang/String;)V", "GetVRetWifiResult_IIIarrayIarrayIarrayLjava_lang_String_Handler:Com.P2p.Core.P2PInterface.ISettingInvoker, P2PCore")]
		void VRetWifiResult (int p0, int p1, int p2, int[] p3, int[] p4, string[] p5);
	}
}
