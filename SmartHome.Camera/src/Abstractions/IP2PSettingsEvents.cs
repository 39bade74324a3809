/*
 * Events through which device replies arrive. A generic AckResult pairs a MessageType with a
 * ResultType, and one typed event exists per fetched setting, from time and video options through
 * Wi-Fi lists, SD card and firmware updates to defence areas and friend status.
 */
using System;
using SmartHome.Camera.Common;
using SmartHome.Camera.Common.Enums;
using SmartHome.Camera.Models;

namespace SmartHome.Camera.Abstractions
{
    public interface IP2PSettingsEvents
    {
        event EventHandler<AckResult> AckResult;

        event EventHandler<CameraDeviceInfo> DeviceInfoUpdated;

        event EventHandler<string> DeviceTimeUpdated;

        event EventHandler<int> DeviceTimeZoneUpdated;
        
        event EventHandler<VideoFormatType> VideoFormatUpdated;

        event EventHandler<int> VideoVolumeUpdated;

        event EventHandler<bool> ImageReverseUpdated;

        event EventHandler<bool> VideoIndicatorLightUpdated;

        event EventHandler<int> MotionUpdated;

        event EventHandler<int> BuzzerUpdated;

        event EventHandler<AlarmEmailInfo> AlarmEmailUpdated;

        event EventHandler<int> VisitorPasswordUpdated;

        event EventHandler<NetType> NetTypeUpdated;

        event EventHandler<WifiListInfo> WifiListUpdated;

        event EventHandler<AlarmBindIdInfo> AlarmBindIdUpdated;

        /// <summary>
        /// A plain EventHandler, so subscribers receive no payload with it.
        /// </summary>
        event EventHandler DeviceNotSupported;

        event EventHandler<int> RecordTypeUpdated;

        event EventHandler<int> RecordTimeUpdated;

        event EventHandler<SdCardInfo> SdCardUpdated;

        event EventHandler<DeviceUpdateInfo> CheckDeviceUpdateUpdated;

        /// <summary>
        /// DefenceAreaUpdated and SensorSwitchesUpdated share the DefenceAreaInfo payload, so
        /// handlers tell them apart only by which event fired.
        /// </summary>
        event EventHandler<DefenceAreaInfo> DefenceAreaUpdated;

        event EventHandler<DefenceAreaInfo> SensorSwitchesUpdated;

        event EventHandler<FriendsStatusInfo> FriendStatusUpdated;

        event EventHandler<RemoteDefenceResultInfo> RemoteDefenceResultUpdated;
    }
}
