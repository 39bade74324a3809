/*
 * Forwards each IP2PService call to the P2PHandler singleton, one library call per method, with
 * nothing returned to the caller. Every method that takes a password passes it through
 * EntryPassword on each call before forwarding, so callers supply the plain password;
 * GetFriendStatus takes only ids. The two listener objects are fixed at construction and only
 * exposed through properties. CameraService builds this class with the same listener instances it
 * registers through P2pInit.
 */
using System;
using Com.P2p.Core.P2PInterface;
using SmartHome.Camera.Abstractions;

namespace SmartHome.Droid.Camera.Implementations
{
	internal class P2PService : IP2PService
	{
		/// <summary>
		/// Both listeners are non-null once the constructor finishes and are never reassigned.
		/// </summary>
		private readonly IP2PEvents p2pListener;
		private readonly IP2PSettingsEvents settingsListener;

		public IP2PEvents P2PListener => p2pListener;

		public IP2PSettingsEvents SettingsListener => settingsListener;

		/// <summary>
		/// The null checks mean no instance exists without both listeners.
		/// </summary>
		public P2PService(IP2PEvents p2pListener, IP2PSettingsEvents settingsListener)
		{
			this.p2pListener = p2pListener ?? throw new ArgumentNullException(nameof(p2pListener));
			this.settingsListener = settingsListener ?? throw new ArgumentNullException(nameof(settingsListener));
		}

		public void CheckPassword(string cameraId, string password)
		{
			// EntryPassword is recomputed on every call rather than cached, so a changed password
			// takes effect on the next request.
			Com.P2p.Core.P2PHandler.Instance.CheckPassword(cameraId, Com.P2p.Core.P2PHandler.Instance.EntryPassword(password));
		}

		public void GetDefenceWorkGroup(string cameraId, string password)
		{
			Com.P2p.Core.P2PHandler.Instance.GetDefenceWorkGroup(cameraId, Com.P2p.Core.P2PHandler.Instance.EntryPassword(password));
		}

		public void GetFtpConfigInfo(string cameraId, string password)
		{
			// Forwards to GetFTPConfigInfo, whose name differs only in case.
			Com.P2p.Core.P2PHandler.Instance.GetFTPConfigInfo(cameraId, Com.P2p.Core.P2PHandler.Instance.EntryPassword(password));
		}

		public void GetDeviceVersion(string cameraId, string password)
		{
			Com.P2p.Core.P2PHandler.Instance.GetDeviceVersion(cameraId, Com.P2p.Core.P2PHandler.Instance.EntryPassword(password));
		}

		public void GetDeviceTime(string cameraId, string password)
		{
			Com.P2p.Core.P2PHandler.Instance.GetDeviceTime(cameraId, Com.P2p.Core.P2PHandler.Instance.EntryPassword(password));
		}

		public void SetDeviceTime(string cameraId, string password, string newTime)
		{
			// newTime is forwarded as an unparsed string; no format check is done here.
			Com.P2p.Core.P2PHandler.Instance.SetDeviceTime(cameraId, Com.P2p.Core.P2PHandler.Instance.EntryPassword(password), newTime);
		}

		public void SetDeviceTimeZone(string cameraId, string password, int newTimeZone)
		{
			// Maps to the library's SetTimeZone, with the int passed unchanged.
			Com.P2p.Core.P2PHandler.Instance.SetTimeZone(cameraId, Com.P2p.Core.P2PHandler.Instance.EntryPassword(password), newTimeZone);
		}

		public void GetNpcSettings(string cameraId, string password)
		{
			Com.P2p.Core.P2PHandler.Instance.GetNpcSettings(cameraId, Com.P2p.Core.P2PHandler.Instance.EntryPassword(password));
		}

		public void GetBindAlarmId(string cameraId, string password)
		{
			Com.P2p.Core.P2PHandler.Instance.GetBindAlarmId(cameraId, Com.P2p.Core.P2PHandler.Instance.EntryPassword(password));
		}

		public void SetBindAlarmId(string cameraId, string password, string[] data, int length)
		{
			// The library takes length before data, so the arguments are reordered. length is
			// forwarded as given rather than taken from data.Length.
			Com.P2p.Core.P2PHandler.Instance.SetBindAlarmId(cameraId, Com.P2p.Core.P2PHandler.Instance.EntryPassword(password), length, data);
		}

		public void SetBuzzer(string cameraId, string password, int state)
		{
			// state, like the other int settings below, is passed through without range checks.
			Com.P2p.Core.P2PHandler.Instance.SetBuzzer(cameraId, Com.P2p.Core.P2PHandler.Instance.EntryPassword(password), state);
		}

		public void SetMotion(string cameraId, string password, int state)
		{
			Com.P2p.Core.P2PHandler.Instance.SetMotion(cameraId, Com.P2p.Core.P2PHandler.Instance.EntryPassword(password), state);
		}

		public void SetInfraredSwitch(string cameraId, string password, int state)
		{
			Com.P2p.Core.P2PHandler.Instance.SetInfraredSwitch(cameraId, Com.P2p.Core.P2PHandler.Instance.EntryPassword(password), state);
		}

		public void SetWiredAlarmInput(string cameraId, string password, int state)
		{
			Com.P2p.Core.P2PHandler.Instance.SetWiredAlarmInput(cameraId, Com.P2p.Core.P2PHandler.Instance.EntryPassword(password), state);
		}

		public void SetWiredAlarmOut(string cameraId, string password, int state)
		{
			Com.P2p.Core.P2PHandler.Instance.SetWiredAlarmOut(cameraId, Com.P2p.Core.P2PHandler.Instance.EntryPassword(password), state);
		}

		public void SetVideoFormat(string cameraId, string password, int state)
		{
			Com.P2p.Core.P2PHandler.Instance.SetVideoFormat(cameraId, Com.P2p.Core.P2PHandler.Instance.EntryPassword(password), state);
		}

		public void SetVideoVolume(string cameraId, string password, int volume)
		{
			Com.P2p.Core.P2PHandler.Instance.SetVideoVolume(cameraId, Com.P2p.Core.P2PHandler.Instance.EntryPassword(password), volume);
		}

		public void SetImageReverse(string cameraId, string password, int state)
		{
			Com.P2p.Core.P2PHandler.Instance.SetImageReverse(cameraId, Com.P2p.Core.P2PHandler.Instance.EntryPassword(password), state);
		}

		public void SetDeviceVisitorPassword(string cameraId, string password, string visitorPassword)
		{
			Com.P2p.Core.P2PHandler.Instance.SetDeviceVisitorPassword(cameraId, Com.P2p.Core.P2PHandler.Instance.EntryPassword(password), visitorPassword);
		}

		public void GetWifiList(string cameraId, string password)
		{
			Com.P2p.Core.P2PHandler.Instance.GetWifiList(cameraId, Com.P2p.Core.P2PHandler.Instance.EntryPassword(password));
		}

		public void SetWifi(string cameraId, string password, int type, string name, string wifiPassword)
		{
			// type, name and wifiPassword go through unchanged; only the device password is
			// transformed, not the Wi-Fi password.
			Com.P2p.Core.P2PHandler.Instance.SetWifi(cameraId, Com.P2p.Core.P2PHandler.Instance.EntryPassword(password), type, name, wifiPassword);
		}

		public void GetSdCardCapacity(string cameraId, string password, string data)
		{
			// data is forwarded as an opaque string.
			Com.P2p.Core.P2PHandler.Instance.GetSdCardCapacity(cameraId, Com.P2p.Core.P2PHandler.Instance.EntryPassword(password), data);
		}

		public void SetRemoteRecord(string cameraId, string password, int state)
		{
			Com.P2p.Core.P2PHandler.Instance.SetRemoteRecord(cameraId, Com.P2p.Core.P2PHandler.Instance.EntryPassword(password), state);
		}

		public void SetPreRecord(string cameraId, string password, int state)
		{
			Com.P2p.Core.P2PHandler.Instance.SetPreRecord(cameraId, Com.P2p.Core.P2PHandler.Instance.EntryPassword(password), state);
		}

		public void SetRecordType(string cameraId, string password, int type)
		{
			Com.P2p.Core.P2PHandler.Instance.SetRecordType(cameraId, Com.P2p.Core.P2PHandler.Instance.EntryPassword(password), type);
		}

		public void SetRecordTime(string cameraId, string password, int time)
		{
			Com.P2p.Core.P2PHandler.Instance.SetRecordTime(cameraId, Com.P2p.Core.P2PHandler.Instance.EntryPassword(password), time);
		}

		public void SetRecordPlanTime(string cameraId, string password, string scheduleTime)
		{
			// scheduleTime is forwarded without parsing.
			Com.P2p.Core.P2PHandler.Instance.SetRecordPlanTime(cameraId, Com.P2p.Core.P2PHandler.Instance.EntryPassword(password), scheduleTime);
		}

		public void CheckDeviceUpdate(string cameraId, string password)
		{
			// The check, update and cancel requests are independent calls. Nothing here tracks
			// whether a check or update is in progress, so the order of calls is up to the caller.
			Com.P2p.Core.P2PHandler.Instance.CheckDeviceUpdate(cameraId, Com.P2p.Core.P2PHandler.Instance.EntryPassword(password));
		}

		public void DoDeviceUpdate(string cameraId, string password)
		{
			Com.P2p.Core.P2PHandler.Instance.DoDeviceUpdate(cameraId, Com.P2p.Core.P2PHandler.Instance.EntryPassword(password));
		}

		public void CancelDeviceUpdate(string cameraId, string password)
		{
			Com.P2p.Core.P2PHandler.Instance.CancelDeviceUpdate(cameraId, Com.P2p.Core.P2PHandler.Instance.EntryPassword(password));
		}

		public void GetDefenceArea(string cameraId, string password)
		{
			Com.P2p.Core.P2PHandler.Instance.GetDefenceArea(cameraId, Com.P2p.Core.P2PHandler.Instance.EntryPassword(password));
		}

		public void GetDefenceAreaAlarmSwitch(string cameraId, string password)
		{
			Com.P2p.Core.P2PHandler.Instance.GetDefenceAreaAlarmSwitch(cameraId, Com.P2p.Core.P2PHandler.Instance.EntryPassword(password));
		}

		public void GetDefenceAreaName(string cameraId, string password, int option)
		{
			// option is passed unchanged after the transformed password.
			Com.P2p.Core.P2PHandler.Instance.GetDefenceAreaName(cameraId, Com.P2p.Core.P2PHandler.Instance.EntryPassword(password), option);
		}

		public void SetRemoteDefence(string cameraId, string password, int value)
		{
			Com.P2p.Core.P2PHandler.Instance.SetRemoteDefence(cameraId, Com.P2p.Core.P2PHandler.Instance.EntryPassword(password), value);
		}

		public void GetDefenceStates(string cameraId, string password)
		{
			Com.P2p.Core.P2PHandler.Instance.GetDefenceStates(cameraId, Com.P2p.Core.P2PHandler.Instance.EntryPassword(password));
		}

		public void GetFriendStatus(string[] cameraIds)
		{
			// The only method without a password. The id array is forwarded as is, with no null or
			// empty check here.
			Com.P2p.Core.P2PHandler.Instance.GetFriendStatus(cameraIds);
		}

		public void SetDefenceAreaState(string cameraId, string password, int group, int item, int type)
		{
			// group, item and type keep the caller's order.
			Com.P2p.Core.P2PHandler.Instance.SetDefenceAreaState(cameraId, Com.P2p.Core.P2PHandler.Instance.EntryPassword(password), group, item, type);
		}

		public void SetDefenceAreaAlarmSwitch(string cameraId, string password, int state, int group, int item)
		{
			// The order here is state, group, item, unlike SetDefenceAreaState, where type comes
			// last. Swapping them still compiles, because all three are int.
			Com.P2p.Core.P2PHandler.Instance.SetDefenceAreaAlarmSwitch(cameraId, Com.P2p.Core.P2PHandler.Instance.EntryPassword(password), state, group, item);
		}
	}
}
