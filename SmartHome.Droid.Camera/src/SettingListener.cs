/*
 * Translates the P2P library's settings callbacks into typed .NET events. There are two paths.
 * ACK_ callbacks pass their result code through OnResult, which parses it into a ResultType and
 * raises AckResult tagged with a fixed MessageType. VRet callbacks carry the data a device
 * returned and raise a dedicated event such as SdCardUpdated or WifiListUpdated, often after
 * packing the arguments into a model object. A few VRetSet callbacks also raise AckResult, but
 * only for result 0, and the many callbacks with empty bodies drop their arguments. The class
 * holds no state besides its event subscriptions, so callbacks can arrive in any order.
 */
using Android.Util;
using Com.P2p.Core.P2PInterface;
using SmartHome.Camera.Abstractions;
using SmartHome.Camera.Common;
using SmartHome.Camera.Common.Enums;
using SmartHome.Camera.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SmartHome.Droid.Camera
{
    /// <summary>
    /// Inherits Java.Lang.Object because Xamarin.Android requires this of any .NET object that
    /// implements a bound Java interface and is passed to Java code.
    /// </summary>
    class SettingListener : Java.Lang.Object, ISetting, IP2PSettingsEvents
    {
        /// <summary>
        /// Shared by every acknowledgement, from both OnResult and the VRetSet…Result handlers.
        /// Subscribers tell requests apart only by the MessageType inside, because no message id is
        /// carried.
        /// </summary>
        public event EventHandler<AckResult> AckResult;
        public event EventHandler<CameraDeviceInfo> DeviceInfoUpdated;
        public event EventHandler<string> DeviceTimeUpdated;
        public event EventHandler<int> DeviceTimeZoneUpdated;
        public event EventHandler<VideoFormatType> VideoFormatUpdated;
        public event EventHandler<int> VideoVolumeUpdated;
        /// <summary>
        /// Carries true only when VRetGetImageReverseResult receives type 1.
        /// </summary>
        public event EventHandler<bool> ImageReverseUpdated;
        public event EventHandler<bool> VideoIndicatorLightUpdated;
        public event EventHandler<int> MotionUpdated;
        public event EventHandler<int> BuzzerUpdated;
        public event EventHandler<AlarmEmailInfo> AlarmEmailUpdated;
        public event EventHandler<int> VisitorPasswordUpdated;
        public event EventHandler<NetType> NetTypeUpdated;
        public event EventHandler<WifiListInfo> WifiListUpdated;
        public event EventHandler<AlarmBindIdInfo> AlarmBindIdUpdated;
        public event EventHandler DeviceNotSupported;
        public event EventHandler<int> RecordTypeUpdated;
        public event EventHandler<int> RecordTimeUpdated;
        public event EventHandler<SdCardInfo> SdCardUpdated;
        public event EventHandler<DeviceUpdateInfo> CheckDeviceUpdateUpdated;
        public event EventHandler<DefenceAreaInfo> DefenceAreaUpdated;
        /// <summary>
        /// Shares the DefenceAreaInfo type with DefenceAreaUpdated, but VRetGetSensorSwitchs always
        /// sets group and item to null.
        /// </summary>
        public event EventHandler<DefenceAreaInfo> SensorSwitchesUpdated;
        public event EventHandler<FriendsStatusInfo> FriendStatusUpdated;
        public event EventHandler<RemoteDefenceResultInfo> RemoteDefenceResultUpdated;
         
        /// <summary>
        /// Callbacks with empty bodies, like this one, accept the library's call and discard its
        /// arguments; they raise no event.
        /// </summary>
        public void ACK_OpenDoor(int p0, int p1)
        {
        }

        public void ACK_vResult(string deviceId, int result)
        {
        }

        /// <summary>
        /// messageId is dropped in every ACK_ handler that calls OnResult, so the MessageType
        /// constant chosen here is all that identifies the acknowledged request.
        /// </summary>
        public void ACK_vRetCancelDeviceUpdate(int messageId, int result)
        {
            OnResult(MessageType.CancelDeviceUpdate, result);
        }

        /// <summary>
        /// The try/catch swallows any exception from OnResult or from an AckResult subscriber, so
        /// for this acknowledgement alone a throwing handler does not propagate back into the
        /// calling library. deviceId is not forwarded.
        /// </summary>
        public void ACK_vRetCheckDevicePassword(int messageId, int result, string deviceId)
        {
            try
            {
                OnResult(MessageType.CheckDevicePassword, result);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reports only the acknowledgement code; the version strings are handled in
        /// VRetCheckDeviceUpdate.
        /// </summary>
        public void ACK_vRetCheckDeviceUpdate(int messageId, int result)
        {
            OnResult(MessageType.CheckDeviceUpdate, result);
        }

        public void ACK_vRetClearDefenceAreaState(int messageId, int result)
        {
            OnResult(MessageType.ClearDefenceAreaState, result);
        }

        public void ACK_vRetCustomCmd(int p0, int p1)
        {
        }

        public void ACK_vRetDoDeviceUpdate(int messageId, int result)
        {
            OnResult(MessageType.DoDeviceUpdate, result);
        }

        /// <summary>
        /// srcID is ignored here, whereas VRetBindAlarmIdResult forwards its srcID as SrcId.
        /// </summary>
        public void ACK_vRetGetAlarmBindId(int srcID, int result)
        {
            OnResult(MessageType.GetAlarmBindId, result);
        }

        public void ACK_vRetGetAlarmCenter(int p0, int p1)
        {
        }

        /// <summary>
        /// Only the Get side of alarm email raises AckResult, because ACK_vRetSetAlarmEmail below
        /// is empty.
        /// </summary>
        public void ACK_vRetGetAlarmEmail(int messageId, int result)
        {
            OnResult(MessageType.GetAlarmEmail, result);
        }

        public void ACK_vRetGetApIsWifiSetting(string p0, int p1, int p2)
        {
        }

        public void ACK_vRetGetDefenceArea(int messageId, int result)
        {
            OnResult(MessageType.GetDefenceArea, result);
        }

        public void ACK_vRetGetDefenceStates(string contactId, int messageId, int result)
        {
        }

        public void ACK_vRetGetDefenceWorkGroup(int messageId, int result)
        {
            OnResult(MessageType.GetDefenceWorkGroup, result);
        }

        /// <summary>
        /// Maps to MessageType.GetTime rather than a member named after the callback, so
        /// subscribers must match that name.
        /// </summary>
        public void ACK_vRetGetDeviceTime(int messageId, int result)
        {
            OnResult(MessageType.GetTime, result);
        }

        public void ACK_vRetGetDeviceVersion(int messageId, int result)
        {
            OnResult(MessageType.GetDeviceVersion, result);
        }

        public void ACK_vRetGetFTPInfo(int messageId, int result)
        {
            OnResult(MessageType.GetFTPInfo, result);
        }

        public void ACK_VRetGetLed(string contactId, int messageId, int state)
        {
        }

        public void ACK_vRetGetLockInfo(string p0, int p1, int p2)
        {
        }

        /// <summary>
        /// contactId is ignored, so the acknowledgement reaches subscribers without any device
        /// identity.
        /// </summary>
        public void ACK_vRetGetNpcSettings(string contactId, int messageId, int result)
        {
            OnResult(MessageType.GetNpcSettings, result);
        }

        public void ACK_VRetGetNvrInfo(int p0, int p1)
        {
        }

        public void ACK_VRetGetNvrInfo(string p0, int p1, int p2)
        {
        }

        public void ACK_VRetGetNvrIpcList(int p0, int p1)
        {
        }

        public void ACK_vRetGetPIRLight(int p0, int p1)
        {
        }

        public void ACK_VRetGetPresetPos(int messageId, int result)
        {
            OnResult(MessageType.GetPresetPos, result);
        }

        public void ACK_vRetGetRecordFileList(int p0, int p1)
        {
        }

        public void ACK_vRetGetSDCard(int messageId, int result)
        {
            OnResult(MessageType.GetSDCard, result);
        }

        /// <summary>
        /// Reported as GetSensorSwitches; the switch data itself is raised from
        /// VRetGetSensorSwitchs.
        /// </summary>
        public void ACK_vRetGetSensorSwitchs(int messageId, int result)
        {
            OnResult(MessageType.GetSensorSwitches, result);
        }

        public void ACK_vRetGetVideoQuality(int p0, int p1)
        {
        }

        /// <summary>
        /// Only the result code is reported here; the network list is built in VRetWifiResult.
        /// </summary>
        public void ACK_vRetGetWifiList(int messageId, int result)
        {
            OnResult(MessageType.GetWifiList, result);
        }

        public void ACK_vRetMessage(int p0, int p1)
        {
        }

        /// <summary>
        /// The callback name has no Get, but it is reported as MessageType.GetSdFormat.
        /// </summary>
        public void ACK_vRetSdFormat(int messageId, int result)
        {
            OnResult(MessageType.GetSdFormat, result);
        }

        public void ACK_vRetSetAlarmBindId(int srcId, int result)
        {
            OnResult(MessageType.SetAlarmBindId, result);
        }

        public void ACK_vRetSetAlarmCenter(int p0, int p1)
        {
        }

        public void ACK_vRetSetAlarmEmail(int p0, int p1)
        {
        }

        public void ACK_vRetSetApStart(string p0, int p1, int p2)
        {
        }

        public void ACK_vRetSetApStaWifiInfo(string p0, int p1, int p2)
        {
        }

        public void ACK_vRetSetAutomaticUpgrade(int p0, int p1)
        {
        }

        public void ACK_vRetSetDefenceArea(int messageId, int result)
        {
            OnResult(MessageType.SetDefenceArea, result);
        }

        public void ACK_vRetSetDevicePassword(int messageId, int result)
        {
            OnResult(MessageType.SetDevicePassword, result);
        }

        /// <summary>
        /// Maps to MessageType.SetTime. VRetSetDeviceTimeResult is empty, so this is the only
        /// AckResult raised for setting the time.
        /// </summary>
        public void ACK_vRetSetDeviceTime(int messageId, int result)
        {
            OnResult(MessageType.SetTime, result);
        }

        public void ACK_vRetSetGPIO(int p0, int p1)
        {
        }

        public void ACK_vRetSetGPIO1_0(int p0, int p1)
        {
        }

        public void ACK_vRetSetImageReverse(int messageId, int result)
        {
            OnResult(MessageType.SetImageReverse, result);
        }

        public void ACK_vRetSetInfraredSwitch(int messageId, int result)
        {
            OnResult(MessageType.SetInfraredSwitch, result);
        }

        public void ACK_vRetSetInitPassword(int p0, int p1)
        {
        }

        public void ACK_VRetSetKeepClient(string p0, int p1, int p2)
        {
        }

        /// <summary>
        /// Here the second argument is the code passed to OnResult, and the third one, state, is
        /// discarded.
        /// </summary>
        public void ACK_VRetSetLed(string contactId, int result, int state)
        {
            OnResult(MessageType.SetLed, result);
        }

        public void ACK_vRetSetLEDStatus(string p0, int p1, int p2)
        {
        }

        public void ACK_vRetSetLockInfo(string p0, int p1, int p2)
        {
        }

        /// <summary>
        /// Each SetNpcSettings acknowledgement from here on maps to the MessageType member of the
        /// same name.
        /// </summary>
        public void ACK_vRetSetNpcSettingsBuzzer(int messageId, int result)
        {
            OnResult(MessageType.SetNpcSettingsBuzzer, result);
        }

        public void ACK_vRetSetNpcSettingsMotion(int messageId, int result)
        {
            OnResult(MessageType.SetNpcSettingsMotion, result);
        }

        public void ACK_vRetSetNpcSettingsMotionSens(int messageId, int result)
        {
            OnResult(MessageType.SetNpcSettingsMotionSens, result);
        }

        public void ACK_vRetSetNpcSettingsNetType(int messageId, int result)
        {
            OnResult(MessageType.SetNpcSettingsNetType, result);
        }

        /// <summary>
        /// SetNpcSettingsRecordPlanTime, like the record time and record type members below, can
        /// also be raised by the matching VRetSet…Result handler when that handler gets 0.
        /// </summary>
        public void ACK_vRetSetNpcSettingsRecordPlanTime(int messageId, int result)
        {
            OnResult(MessageType.SetNpcSettingsRecordPlanTime, result);
        }

        public void ACK_vRetSetNpcSettingsRecordTime(int messageId, int result)
        {
            OnResult(MessageType.SetNpcSettingsRecordTime, result);
        }

        public void ACK_vRetSetNpcSettingsRecordType(int messageId, int result)
        {
            OnResult(MessageType.SetNpcSettingsRecordType, result);
        }

        public void ACK_vRetSetNpcSettingsVideoFormat(int messageId, int result)
        {
            OnResult(MessageType.SetNpcSettingsVideoFormat, result);
        }

        public void ACK_vRetSetNpcSettingsVideoVolume(int messageId, int result)
        {
            OnResult(MessageType.SetNpcSettingsVideoVolume, result);
        }

        public void ACK_vRetSetOrGetEx(int p0, int p1)
        {
        }

        public void ACK_vRetSetPIRLight(int p0, int p1)
        {
        }

        /// <summary>
        /// SetPreRecord can produce two AckResult events: one here through OnResult, and one from
        /// VRetSetPreRecord when its result is 0.
        /// </summary>
        public void ACK_vRetSetPreRecord(int messageId, int result)
        {
            OnResult(MessageType.SetPreRecord, result);
        }

        /// <summary>
        /// Empty. Remote defence data reaches subscribers only through VRetGetRemoteDefenceResult,
        /// because VRetSetRemoteDefenceResult is empty as well.
        /// </summary>
        public void ACK_vRetSetRemoteDefence(string contactId, int messageId, int result)
        {
        }

        /// <summary>
        /// As with SetPreRecord, VRetSetRemoteRecordResult can raise a second AckResult with this
        /// MessageType.
        /// </summary>
        public void ACK_vRetSetRemoteRecord(int messageId, int result)
        {
            OnResult(MessageType.SetRemoteRecord, result);
        }

        public void ACK_vRetSetSensorSwitchs(int messageId, int result)
        {
            OnResult(MessageType.SetSensorSwitches, result);
        }

        public void ACK_vRetSetTimeZone(int messageId, int result)
        {
            OnResult(MessageType.SetTimeZone, result);
        }

        public void ACK_vRetSetVideoQuality(int p0, int p1)
        {
        }

        /// <summary>
        /// The argument named state is passed to OnResult as the result code, and the two
        /// wired-alarm handlers below do the same.
        /// </summary>
        public void ACK_VRetSetVisitorDevicePassword(int messageId, int state)
        {
            OnResult(MessageType.SetVisitorDevicePassword, state);
        }

        public void ACK_vRetSetWifi(int messageId, int result)
        {
            OnResult(MessageType.SetWifi, result);
        }

        public void ACK_vRetSetWiredAlarmInput(int messageId, int state)
        {
            OnResult(MessageType.SetWiredAlarmInput, state);
        }

        public void ACK_vRetSetWiredAlarmOut(int messageId, int state)
        {
            OnResult(MessageType.SetWiredAlarmOut, state);
        }

        public void VACK_RecvSetLAMPStatus(int p0, int p1)
        {
        }

        public void VRecvGetLAMPStatus(string p0, int p1)
        {
        }

        public void VRecvGetPrepointSurpporte(string p0, int p1)
        {
        }

        public void VRecvSetGPIOStatus(string p0, byte[] p1)
        {
        }

        public void VRecvSetLAMPStatus(string p0, int p1)
        {
        }

        public void VRetAlarmEmailResult(int result, string email)
        {
            // Tests only the lowest bit. Example: 3 (binary 11) raises the event with Result 3,
            // while 2 (binary 10) raises nothing. AlarmEmailInfo stores the full result, not just
            // the bit.
            if((byte)(result & 0x01) == 1)
            {
                AlarmEmailUpdated?.Invoke(this, new AlarmEmailInfo { Result = result, Email = email });
            }
        }

        /// <summary>
        /// The SMTP variant is empty, so the port, entry and message array never reach subscribers.
        /// </summary>
        public void VRetAlarmEmailResultWithSMTP(int result, string email, int smtpPort, sbyte entry, string[] message, sbyte reserve)
        {
        }

        public void VRetAlarmPresetMotorPos(byte[] p0)
        {
        }

        public void VRetAPModeSurpport(string id, int result)
        {
        }

        public void VRetBindAlarmIdResult(int srcID, int result, int maxCount, string[] data)
        {
            // Only result 1 raises the event; any other code drops the list. data is copied into a
            // new List through ToList, and maxCount and srcID pass through unchanged.
            if (result == 1)
            {
                AlarmBindIdUpdated?.Invoke(this, new AlarmBindIdInfo { Datas = data.ToList(), MaxCount = maxCount, SrcId = srcID });
            }
        }

        public void VRetCancelDeviceUpdate(int result)
        {
        }

        public void VRetCheckDeviceUpdate(string contactId, int result, string currentVersion, string newVersion)
        {
            // Raised whatever result is; result and contactId are not passed on, so subscribers
            // see only the two version strings.
            CheckDeviceUpdateUpdated?.Invoke(this, new DeviceUpdateInfo(currentVersion, newVersion));
        }

        public void VRetClearDefenceAreaState(int p0)
        {
        }

        public void VRetCustomCmd(int p0, int p1, byte[] p2)
        {
        }

        public void VRetDefenceAreaName(string contactid, byte[] data)
        {
        }

        public void VRetDefenceAreaResult(int result, IList<int[]> data, int group, int item)
        {
            // Example: result 1 gives DefenceAreaInfo(1, data, null, null). Result 0 with group 2
            // and item 5 also raises the event, but as DefenceAreaInfo(0, data, 2, 5).
            if (result == 1)
            {
                DefenceAreaUpdated?.Invoke(this, new DefenceAreaInfo(result, data, null, null));
            }
            else
            {
                DefenceAreaUpdated?.Invoke(this, new DefenceAreaInfo(result, data, group, item));
            }
        }

        public void VRetDefenceFrag(string p0, int p1)
        {
         
        }

        public void VRetDefenceSwitchStatus(int p0)
        {
        }

        public void VRetDefenceSwitchStatusResult(byte[] p0)
        {
        }

        public void VRetDeleteDeviceAlarmID(int p0, int p1)
        {
        }

        public void VRetDeleteDeviceAlarmID(string p0, int p1, int p2)
        {
        }

        public void VRetDeviceLanguege(int p0, int p1, int p2, int[] p3)
        {
        }

        /// <summary>
        /// Carries only an empty EventArgs, so nothing in the event tells which request was
        /// unsupported.
        /// </summary>
        public void VRetDeviceNotSupport()
        {
            DeviceNotSupported?.Invoke(this, new EventArgs());
        }

        public void VRetDeviceNotSupportAlarmCenter()
        {
        }

        public void VRetDeviceType(string id, int mainType, int subType)
        {
        }

        public void VRetDoDeviceUpdate(string contactId, int result, int value)
        {
        }

        public void VRetExtenedCmd(int p0, byte[] p1, int p2)
        {
        }

        public void VRetFishEyeData(int iSrcID, byte[] data, int size)
        {
        }

        public void VRetFishInfo(string p0, byte[] p1)
        {
        }

        public void VRetFocusZoom(string p0, int p1)
        {
        }

        public void VRetFTPConfigInfo(string p0, byte[] p1)
        {
        }

        public void VRetGetAlarmCenter(int p0, int p1, string p2, int p3, string p4)
        {
        }

        public void VRetGetAllarmImage(int p0, string p1, int p2)
        {
        }

        public void VRetGetApIsWifiSetting(string p0, byte[] p1)
        {
        }

        public void VRetGetAudioDeviceType(int p0)
        {
        }

        public void VRetGetAutomaticUpgrade(int p0)
        {
        }

        public void VRetGetAutoSnapshotSwitch(int p0)
        {
        }

        public void VRetGetBuzzerResult(int state)
        {
            // state is forwarded as a raw int, with no enum mapping.
            BuzzerUpdated?.Invoke(this, state);

        }

        public void VRetGetDefenceSwitch(int p0)
        {
        }

        public void VRetGetDefenceWorkGroup(string p0, byte[] p1)
        {
        }

        public void VRetGetDeviceTimeResult(string time)
        {
            // The time string is passed on exactly as received, without parsing.
            DeviceTimeUpdated?.Invoke(this, time);
        }

        public void VRetGetDeviceVersion(int result, string cur_version, int iUbootVersion, int iKernelVersion, int iRootfsVersion)
        {
            // result is not checked, so DeviceInfoUpdated fires whatever the device returned.
            // iRootfsVersion is stored as SystemVersion and iUbootVersion as BootVersion.
            var info = new CameraDeviceInfo { 
                CurrentVersion = cur_version,
                BootVersion = iUbootVersion, 
                KernelVersion = iKernelVersion, 
                SystemVersion = iRootfsVersion
            };

            DeviceInfoUpdated?.Invoke(this, info);
        }

        public void VRetGetFocusZoom(string p0, int p1, int p2)
        {
        }

        public void VRetGetFriendStatus(int count, string[] contactIDs, int[] status, int[] types, bool isFinish)
        {
            // count is not passed on, and the three arrays and isFinish go to FriendsStatusInfo as
            // given.
            FriendStatusUpdated?.Invoke(this, new FriendsStatusInfo(contactIDs, status, types, isFinish));
        }

        public void VRetGetGPIO(string p0, int p1, int p2)
        {
        }

        public void VRetGetImageReverseResult(int type)
        {
            // Only type 1 maps to true; 0, 2 or any other value reports false.
            ImageReverseUpdated?.Invoke(this, type == 1);
        }

        public void VRetGetIndexFriendStatus(int p0, string[] p1, int[] p2, int[] p3, int[] p4, int[] p5, int[] p6, sbyte p7, long[] p8)
        {
        }

        public void VRetGetInfraredSwitch(int p0)
        {
        }

        public void VRetGetIRLEDResult(int p0)
        {
        }

        public void VRetGetLEDResult(string p0, int p1)
        {
        }

        public void VRetGetMotionResult(int state)
        {
            // state is raised as a raw int, like the record time and type handlers further down.
            MotionUpdated?.Invoke(this, state);
        }

        public void VRetGetMotionSensResult(int p0)
        {
        }

        public void VRetGetNetTypeResult(int type)
        {
            // The return value of TryParse is ignored. A numeric string that fits NetType's
            // underlying type parses even when no named member has that value, so an unlisted code
            // such as 7 is raised as (NetType)7. If parsing does fail, updated stays
            // default(NetType) and that value is raised.
            Enum.TryParse(type.ToString(), out NetType updated);
            NetTypeUpdated?.Invoke(this, updated);
        }

        public void VRetGetNvrIpcList(string p0, string[] p1, int p2)
        {
        }

        public void VRetGetPIRLightControl(int p0)
        {
        }

        public void VRetGetPreRecord(int p0)
        {
        }

        public void VRetGetRecordFiles(string[] p0)
        {
        }

        public void VRetGetRecordFiles(string[] p0, sbyte p1, sbyte p2)
        {
        }

        public void VRetGetRecordPlanTimeResult(string p0)
        {
        }

        public void VRetGetRecordTimeResult(int time)
        {
            // The time is raised unscaled, exactly as the device sent it.
            RecordTimeUpdated?.Invoke(this, time);
        }

        public void VRetGetRecordTypeResult(int type)
        {
            RecordTypeUpdated?.Invoke(this, type);
        }

        public void VRetGetRemoteDefenceResult(string contactId, int state)
        {
            // The state is paired with contactId, so unlike most events here this one identifies
            // the device.
            RemoteDefenceResultUpdated?.Invoke(this, new RemoteDefenceResultInfo(contactId, state));
        }

        public void VRetGetRemoteRecordResult(int p0)
        {
        }

        public void VRetGetSdCard(int totalCapacity, int remainCapacity, int sdCardId, int state)
        {
            // The arguments are passed through unchanged in constructor order: total, remaining,
            // card id, state.
            SdCardUpdated?.Invoke(this, new SdCardInfo(totalCapacity, remainCapacity, sdCardId, state));
        }

        public void VRetGetSensorSwitchs(int result, IList<int[]> data)
        {
            // Raised for every result with group and item set to null, unlike
            // VRetDefenceAreaResult, which fills them when result is not 1.
            SensorSwitchesUpdated?.Invoke(this, new DefenceAreaInfo(result, data, null, null));
        }

        public void VRetGetTimeZone(int zone)
        {
            // zone is raised as the raw int received, with no conversion to an offset or time zone
            // object.
            DeviceTimeZoneUpdated?.Invoke(this, zone);
        }

        public void VRetGetUsb(int p0, int p1, int p2, int p3)
        {
        }

        public void VRetGetVideoFormatResult(int type)
        {
            // The event is raised only when parsing succeeds. Because numeric strings parse even
            // without a matching named member, an unlisted code still arrives as a raw
            // VideoFormatType value.
            if (Enum.TryParse(type.ToString(), out VideoFormatType updated))
            {
                VideoFormatUpdated?.Invoke(this, updated);
            }
        }

        public void VRetGetVideoVolumeResult(int value)
        {
            // The volume is forwarded as the unscaled int from the device.
            VideoVolumeUpdated?.Invoke(this, value);
        }

        public void VRetGetWiredAlarmInput(int p0)
        {
        }

        public void VRetGetWiredAlarmOut(int p0)
        {
        }

        public void VRetGPIOStatus(string p0, byte[] p1)
        {
        }

        public void VRetGroupMessage(string p0, int p1, int p2, byte[] p3, int p4, int p5)
        {
        }

        public void VRetGroupMessageAck(string p0, int p1, int p2)
        {
        }

        public void VRetGroupMessageOver()
        {
        }

        public void VRetIpConfig(byte[] p0)
        {
        }

        public void VRetLockInfo(string p0, byte[] p1)
        {
        }

        public void VRetLoginAnother(int p0)
        {
        }

        public void VRetMessage(string contactId, string message)
        {
        }

        public void VRetNPCVistorPwd(int password)
        {
            // The password is raised as the int received.
            VisitorPasswordUpdated?.Invoke(this, password);
        }

        public void VRetNVRInfo(int p0, byte[] p1, int p2)
        {
        }

        public void VRetOfflineGroupMessage(string p0, int p1, int p2, byte[] p3, int p4, int p5)
        {
        }

        public void VRetPresetMotorPos(byte[] p0)
        {
        }

        public void VRetSdFormat(int p0)
        {
        }

        /// <summary>
        /// Empty, like most VRetSet… callbacks below. Their outcomes reach subscribers only where a
        /// matching ACK_ handler calls OnResult.
        /// </summary>
        public void VRetSetAlarmCenter(int result)
        {
        }

        public void VRetSetApStart(string p0, int p1)
        {
        }

        public void VRetSetApStaWifiInfo(string p0, byte[] p1)
        {
        }

        public void VRetSetAutomaticUpgrade(int result)
        {
        }

        public void VRetSetAutoSnapshotSwitch(int result)
        {
        }

        public void VRetSetBuzzerResult(int result)
        {
        }

        public void VRetSetDefenceSwitch(int result)
        {
        }

        public void VRetSetDefenceWorkGroup(string p0, byte[] p1)
        {
        }

        public void VRetSetDevicePasswordResult(int result)
        {
        }

        public void VRetSetDeviceTimeResult(int result)
        {
        }

        public void VRetSetFocusZoom(string p0, int p1, int p2)
        {
        }

        public void VRetSetGPIO(int result)
        {
        }

        public void VRetSetGPIO(string p0, int result)
        {
        }

        public void VRetSetImageReverse(int result)
        {
        }

        public void VRetSetInfraredSwitch(int result)
        {
        }

        public void VRetSetInitPasswordResult(int result)
        {
        }

        public void VRetSetIRLEDResult(string p0, int p1)
        {
        }

        public void VRetSetLEDResult(string p0, int p1)
        {
        }

        public void VRetSetMotionResult(int result)
        {
        }

        public void VRetSetMotionSensResult(int result)
        {
        }

        public void VRetSetNetTypeResult(int result)
        {
        }

        /// <summary>
        /// The VRetSet…Result handlers in this block report only result 0, as
        /// ResultType.Success. Any other code raises no event, so a failed set is only visible
        /// through its ACK_ counterpart.
        /// </summary>
        public void VRetSetPreRecord(int result)
        {
            // Example: result 0 raises AckResult(SetPreRecord, Success); result 1 or -1 raises
            // nothing from this method.
            if (result == 0)
            {
                AckResult?.Invoke(this, new AckResult(MessageType.SetPreRecord, ResultType.Success));
            }
        }

        public void VRetSetRecordPlanTimeResult(int result)
        {
            // Uses SetNpcSettingsRecordPlanTime, the same MessageType that
            // ACK_vRetSetNpcSettingsRecordPlanTime reports, so a subscriber can see that type from
            // both callbacks.
            if (result == 0)
            {
                AckResult?.Invoke(this, new AckResult(MessageType.SetNpcSettingsRecordPlanTime, ResultType.Success));
            }
        }

        public void VRetSetRecordTimeResult(int result)
        {
            if (result == 0)
            {
                AckResult?.Invoke(this, new AckResult(MessageType.SetNpcSettingsRecordTime, ResultType.Success));
            }
        }

        public void VRetSetRecordTypeResult(int result)
        {
            if (result == 0)
            {
                AckResult?.Invoke(this, new AckResult(MessageType.SetNpcSettingsRecordType, ResultType.Success));
            }
        }

        public void VRetSetRemoteDefenceResult(string p0, int p1)
        {
        }

        public void VRetSetRemoteRecordResult(int result)
        {
            if (result == 0)
            {
                AckResult?.Invoke(this, new AckResult(MessageType.SetRemoteRecord, ResultType.Success));
            }
        }

        public void VRetSetSensorSwitchs(int result)
        {
        }

        public void VRetSetTimeZone(int result)
        {
        }

        public void VRetSettingEx(int p0, int p1, int[] p2, int[] p3, int p4)
        {
        }

        public void VRetSetVideoFormatResult(int result)
        {
        }

        public void VRetSetVisitorDevicePassword(int result)
        {
        }

        public void VRetSetVolumeResult(int result)
        {
        }

        public void VRetSetWifiMode(string p0, int p1)
        {
        }

        public void VRetSetWiredAlarmInput(int result)
        {
        }

        public void VRetSetWiredAlarmOut(int result)
        {
        }

        public void VRetSysMessage(string p0)
        {
        }

        public void VRetVideoQuality(string p0, byte[] p1)
        {
        }

        public void VRetWifiResult(int result, int currentId, int cout, int[] types, int[] strengths, string[] names)
        {
            // result and cout are not read; the number of entries comes from names.Length.
            var wifies = new List<WifiInfo>();

            // All three arrays must have the same length, or the loop is skipped and the list
            // stays empty. Example: 3 names, 3 types and 2 strengths give an empty Wifies, but
            // CurrentWifi is still set.
            if (names.Length == types.Length && names.Length == strengths.Length)
            {
                for (int i = 0; i < names.Length; i++)
                {
                    // Index i pairs names[i], types[i] and strengths[i] into one WifiInfo, keeping
                    // the order the device sent.
                    wifies.Add(new WifiInfo
                    {
                        Name = names[i],
                        Type = types[i],
                        Strength = strengths[i]
                    });
                }
            }

            // Raised whether or not the arrays matched, with currentId copied into CurrentWifi
            // unchanged.
            WifiListUpdated?.Invoke(this, new WifiListInfo { CurrentWifi = currentId, Wifies = wifies });
        }

        /// <summary>
        /// Common path for the ACK_ callbacks. It converts the library's int code to ResultType
        /// through its decimal string and raises AckResult with the caller's MessageType. Example:
        /// result 0 yields the ResultType member whose value is 0.
        /// </summary>
        private void OnResult(SmartHome.Camera.Common.Enums.MessageType message, int result)
        {
            // Nothing is raised if parsing fails. A numeric string that fits the enum's underlying
            // type parses even when no named member matches, so such codes are passed on as raw
            // ResultType values.
            if (Enum.TryParse(result.ToString(), out ResultType type))
            {
                AckResult?.Invoke(this, new AckResult(message, type));
            }
        }

        /// <summary>
        /// Performs the same int-to-ResultType parse as OnResult, but returns whether it succeeded
        /// instead of raising an event.
        /// </summary>
        private bool TryGetResultType(int result, out ResultType type)
        {
            return Enum.TryParse(result.ToString(), out type);
        }
    }
}
