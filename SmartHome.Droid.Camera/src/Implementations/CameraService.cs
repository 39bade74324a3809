/*
 * Android camera service built on the P2P core library. Once the base server login succeeds, it
 * initialises the P2P stack with two listener objects and opens a P2P connection from the returned
 * session. It then drives calls, pan commands and mute through library singletons. The same two
 * listeners are handed to the lazily created P2PService. Wi-Fi provisioning sends a payload over
 * UDP and blocks a pool thread on an AutoResetEvent until a nested Handler sees a matching reply
 * or ten seconds pass.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Android.Util;
using Com.P2p.Core;
using Com.P2p.Core.P2PSpecial;
using Com.P2p.Core.Utils;
using SmartHome.Camera.Abstractions;
using SmartHome.Camera.Common.Enums;
using SmartHome.Camera.Models;

namespace SmartHome.Droid.Camera.Implementations
{
	public class CameraService : BaseCameraService
	{
		private Context context;
		private IP2PService? p2pService;
		private ISoundWaveService? soundWaveService;

		private readonly P2PListener p2pListener;
		private readonly SettingListener settingListener;

		/// <summary>
		/// Created on first access and then reused; it gets the same listener instances that
		/// ConnectToServerAsync passes to P2pInit.
		/// </summary>
		public override IP2PService P2PService => p2pService ?? (p2pService = new P2PService(p2pListener, settingListener));

		public CameraService(Context context)
		{
			this.context = context ?? throw new ArgumentNullException(nameof(context));

			settingListener = new SettingListener();
			p2pListener = new P2PListener();
		}

		public override Task<bool> ConnectToServerAsync(ServerLoginModel login)
		{
			return Task.Run(async () =>
			{
				if (await base.ConnectToServerAsync(login))
				{
					// Library initialisation runs only after a successful base login, and again on
					// every successful call.
					P2PSpecial.Instance.Init(context);
					P2PHandler.Instance.P2pInit(context, p2pListener, settingListener);
					// Each session string is parsed as a long and cast to int, which in an
					// unchecked context keeps only the low 32 bits, so "4294967297" becomes 1. A
					// non-numeric value makes long.Parse throw, which faults the returned task
					// even though the base login already succeeded.
					P2PHandler.Instance.P2pConnect(serverSession.ContactId, (int)long.Parse(serverSession.SessionId), (int)long.Parse(serverSession.SessionId2), (int)long.Parse(serverSession.Code1), (int)long.Parse(serverSession.Code2));
					return true;
				}

				return false;
			});
		}

		public override void OpenCamera(ServerLoginModel login)
		{
			if (serverSession == null)
			{
				throw new ArgumentNullException(nameof(serverSession));
			}
		}

		public override string GetMD5ByString(string str)
		{
			return new MD5().GetMD5ofStr(str);
		}

		public override void SendRotationCommand(RotationType rotationType)
		{
			// A value other than the four listed directions matches no case and sends nothing.
			switch (rotationType)
			{
				case RotationType.Left:
					MediaPlayer.Instance.Native_p2p_control(0);
					break;

				case RotationType.Right:
					MediaPlayer.Instance.Native_p2p_control(1);
					break;

				case RotationType.Up:
					MediaPlayer.Instance.Native_p2p_control(2);
					break;

				case RotationType.Down:
					MediaPlayer.Instance.Native_p2p_control(3);
					break;
			}
		}

		public override Task ConnectToCameraAsync(int cameraId, string password)
		{
			return Task.Run(() =>
			{
				string idStr = cameraId.ToString();

				// The password goes through EntryPassword first, and the camera id is sent as a
				// string in two argument positions.
				P2PHandler.Instance.Call(serverSession.ContactId, P2PHandler.Instance.EntryPassword(password), true,
					   1, idStr, string.Empty, string.Empty, 2, idStr);
			});
		}

		public override void DisconnectFromCamera()
		{
			P2PHandler.Instance.Reject();
		}

		public override void SetMute(bool isMute)
		{
			MediaPlayer.Instance._SetMute(isMute);
		}

		public override Task<bool> SendApInfoAsync(string apName, string apPassword, string deviceId, string devicePassword)
		{
			PrintLog($"[SendApInfoAsync] Start...");

			// Created unsignalled and set by ApReplyHandler. An AutoResetEvent stays signalled
			// until a waiter consumes it, so a reply that arrives before WaitOne starts is not
			// lost.
			var autoResetEvent = new AutoResetEvent(false);

			PrintLog($"[SendApInfoAsync] DeviceId: {deviceId}");
			PrintLog($"[SendApInfoAsync] apName: {apName}");

			var data = MyUtils.GetApSendWifi(deviceId, apName, apPassword, 2, devicePassword);

			PrintLog($"[SendApInfoAsync] Data length: {data.Length}");

			try
			{
				// The handler is registered before Send, so a fast reply already has a receiver;
				// listening and sending use the same port.
				var handler = new ApReplyHandler(context, deviceId, autoResetEvent);

				PrintLog($"[SendApInfoAsync] Create SetHandler");

				UDPApHander.GetInstance(context).StartListner(8899);
				UDPApHander.GetInstance(context).SetHandler(handler);

				var destAddr = MyUtils.GetAPDeviceIp(context);

				PrintLog($"[SendApInfoAsync] Send data to {destAddr}");

				UDPApHander.GetInstance(context).Send(data, 8899, destAddr, deviceId);
			}
			catch (Exception ex)
			{
				PrintLog($"[SendApInfoAsync] Exception: {ex.Message}");
				PrintLog($"[SendApInfoAsync] StackTrace: {ex.StackTrace}");

				UDPApHander.GetInstance(context).StopSend();
				UDPApHander.GetInstance(context).StopListen();

				// A setup failure returns a task that yields false instead of throwing, after
				// stopping both sending and listening.
				return Task.Run(() => false);
			}

			return Task.Run(() =>
			{
				PrintLog($"[SendApInfoAsync] WaitOne for signal of ApReplyHandler");

				// Waits at most 10 seconds for ApReplyHandler to signal success. Sending and listening
				// stop whether or not a reply arrived, and a timeout returns false.
				bool isReceived = autoResetEvent.WaitOne(TimeSpan.FromSeconds(10));

				UDPApHander.GetInstance(context).StopSend();
				UDPApHander.GetInstance(context).StopListen();

				return isReceived;
			});
		}

		private void PrintLog(string message)
		{
			Log.Debug(nameof(CameraService), $"[MvxLog] {message}");
		}

		/// <summary>
		/// The parameterless Handler constructor binds to the Looper of the creating thread.
		/// HandleMessage therefore runs on the thread that called SendApInfoAsync, which must have
		/// a Looper.
		/// </summary>
		private class ApReplyHandler : Handler
		{
			private readonly Context context;
			private readonly string deviceId;
			private readonly AutoResetEvent autoResetEvent;

			public Task CompleatTask { get; }

			public ApReplyHandler(Context context, string deviceId, AutoResetEvent autoResetEvent)
			{
				this.context = context;
				this.deviceId = deviceId;
				this.autoResetEvent = autoResetEvent;
			}

			public override void HandleMessage(Message msg)
			{
				var data = msg.Data;
				var result = data?.GetInt("result");
				var devId = data?.GetString("deviceId");

				// Messages for other devices are ignored. A missing bundle gives null for both
				// values, which matches no non-null deviceId.
				if (devId == deviceId)
				{
					PrintLog($"[HandleMessage] AP ApReplyHandler. device Id: {devId}, result: {result}");

					// Only a result of exactly 100 releases the waiter; any other result is logged
					// and the wait runs on until timeout.
					if (result == 100)
					{
						autoResetEvent.Set();
					}
				}
			}

			private void PrintLog(string message)
			{
				Log.Debug(nameof(ApReplyHandler), $"[MvxLog] {message}");
			}
		}
	}
}
