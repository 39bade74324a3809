/*
 * Command surface for configuring a camera over P2P. Nearly every method takes the camera id and
 * its password plus the value to set, and every one returns void. The two listener properties
 * expose the event interfaces that carry acknowledgements and fetched settings back, so replies
 * are observed through those events rather than return values.
 */
using SmartHome.Camera.Common.Enums;

namespace SmartHome.Camera.Abstractions
{
    public interface IP2PService
    {
        IP2PEvents P2PListener { get; }

        IP2PSettingsEvents SettingsListener { get; }

        void CheckPassword(string cameraId, string password);

        void GetFtpConfigInfo(string cameraId, string password);

        void GetDefenceWorkGroup(string cameraId, string password);

        void GetDeviceVersion(string cameraId, string password);

        void GetDeviceTime(string cameraId, string password);

        void SetDeviceTime(string cameraId, string password, string newTime);

        /// <summary>
        /// The time zone goes in as an int, while SetDeviceTime takes the time as a string.
        /// </summary>
        void SetDeviceTimeZone(string cameraId, string password, int newTimeZone);

        void GetNpcSettings(string cameraId, string password);

        void GetBindAlarmId(string cameraId, string password);

        /// <summary>
        /// Takes the alarm-binding ids together with an explicit count instead of deriving it from
        /// the array.
        /// </summary>
        void SetBindAlarmId(string cameraId, string password, string[] data, int length);

        void SetBuzzer(string cameraId, string password, int state);

        void SetMotion(string cameraId, string password, int state);

        void SetInfraredSwitch(string cameraId, string password, int state);

        void GetDefenceArea(string cameraId, string password);

        void SetWiredAlarmInput(string cameraId, string password, int state);

        void SetWiredAlarmOut(string cameraId, string password, int state);

        void SetVideoFormat(string cameraId, string password, int state);

        void SetVideoVolume(string cameraId, string password, int volume);

        void SetImageReverse(string cameraId, string password, int state);

        void SetDeviceVisitorPassword(string cameraId, string password, string visitorPassword);

        void GetWifiList(string cameraId, string password);

        void SetWifi(string cameraId, string password, int type, string name, string wifiPassword);

        /// <summary>
        /// Unlike the other getters, it takes an extra data string beyond the id and password.
        /// </summary>
        void GetSdCardCapacity(string cameraId, string password, string data);

        void SetRemoteRecord(string cameraId, string password, int state);

        void SetPreRecord(string cameraId, string password, int state);

        void SetRecordType(string cameraId, string password, int type);

        void SetRecordTime(string cameraId, string password, int time);

        void SetRecordPlanTime(string cameraId, string password, string scheduleTime);

        void CheckDeviceUpdate(string cameraId, string password);

        void DoDeviceUpdate(string cameraId, string password);

        void CancelDeviceUpdate(string cameraId, string password);

        void GetDefenceAreaAlarmSwitch(string cameraId, string password);

        void GetDefenceAreaName(string cameraId, string password, int option);

        void SetRemoteDefence(string cameraId, string password, int value);

        void GetDefenceStates(string cameraId, string password);

        /// <summary>
        /// The only request here that takes no password, and it queries several ids at once.
        /// </summary>
        void GetFriendStatus(string[] cameraIds);

        /// <summary>
        /// Here group and item come before type, with the state-like value last.
        /// </summary>
        void SetDefenceAreaState(string cameraId, string password, int group, int item, int type);

        /// <summary>
        /// Here state comes before group and item, the reverse of SetDefenceAreaState's order, so
        /// the int arguments are easy to swap by mistake.
        /// </summary>
        void SetDefenceAreaAlarmSwitch(string cameraId, string password, int state, int group, int item);
    }
}
