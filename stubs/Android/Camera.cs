// Stand-in for the P2P camera device behind the camera SDK's native calls (com.p2p.core P2PHandler,
// MediaPlayer, UDPApHander, utils.MD5) and for the sound-wave connector's Java side (ISoundWave.send). One
// camera: id 3000001 (the stand-in server's LAN camera), password 123456. It answers the way the
// SDK reports a camera's replies, by calling back the IP2P / ISetting listeners given to p2pInit
// (their peers are found from the handles), in order and a little later, from a small in-memory
// state its set requests change. A request for another id gets NetError (9998, after a second, as
// a timeout); a wrong password PasswordError (9999); else Success (9997) and the values asked for.
// No P2P request is answered before p2pConnect.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;

namespace Android.Runtime
{
	public static class Camera
	{
		const int Success = 9997, NetError = 9998, PasswordError = 9999;
		public const string Id = "3000001";
		static string password = "123456", contact, time = "2026-01-01 12:00";
		static IntPtr p2p, setting, apHandler;
		static int message, pan, tilt;
		static bool muted;
		static Task queue = Task.CompletedTask;
		static readonly List<string> alarmIds = new List<string> ();
		static readonly int [][] areas = Enumerable.Range (0, 9).Select (_ => Enumerable.Repeat (1, 8).ToArray ()).ToArray ();
		static readonly int [][] switches = Enumerable.Range (0, 8).Select (_ => Enumerable.Repeat (1, 8).ToArray ()).ToArray ();

		// Each setting: its set request, the ACK and set result it sends, and the report getNpcSettings gives.
		static readonly string [][] settings = {
			new [] { "setVideoFormat", "ACK_vRetSetNpcSettingsVideoFormat", "vRetSetVideoFormatResult", "vRetGetVideoFormatResult" },
			new [] { "setVideoVolume", "ACK_vRetSetNpcSettingsVideoVolume", "vRetSetVolumeResult", "vRetGetVideoVolumeResult" },
			new [] { "setImageReverse", "ACK_vRetSetImageReverse", "vRetSetImageReverse", "vRetGetImageReverseResult" },
			new [] { "setMotion", "ACK_vRetSetNpcSettingsMotion", "vRetSetMotionResult", "vRetGetMotionResult" },
			new [] { "setBuzzer", "ACK_vRetSetNpcSettingsBuzzer", "vRetSetBuzzerResult", "vRetGetBuzzerResult" },
			new [] { "setTimeZone", "ACK_vRetSetTimeZone", "vRetSetTimeZone", "vRetGetTimeZone" },
			new [] { "setRecordType", "ACK_vRetSetNpcSettingsRecordType", "vRetSetRecordTypeResult", "vRetGetRecordTypeResult" },
			new [] { "setRecordTime", "ACK_vRetSetNpcSettingsRecordTime", "vRetSetRecordTimeResult", "vRetGetRecordTimeResult" },
			new [] { "setRemoteRecord", "ACK_vRetSetRemoteRecord", "vRetSetRemoteRecordResult", "vRetGetRemoteRecordResult" },
			new [] { "setPreRecord", "ACK_vRetSetPreRecord", "vRetSetPreRecord", "vRetGetPreRecord" },
			new [] { "setDeviceVisitorPassword", "ACK_VRetSetVisitorDevicePassword", "vRetSetVisitorDevicePassword", "vRetNPCVistorPwd" },
			new [] { "netType", "", "", "vRetGetNetTypeResult" },
			new [] { "setRemoteDefence", "ACK_vRetSetRemoteDefence", "", "" },
		};
		static readonly Dictionary<string, int> values = new Dictionary<string, int> {
			["setVideoFormat"] = 1, ["setVideoVolume"] = 5, ["setImageReverse"] = 0, ["setMotion"] = 1, ["setBuzzer"] = 0, ["setTimeZone"] = 8,
			["setRecordType"] = 0, ["setRecordTime"] = 0, ["setRemoteRecord"] = 0, ["setPreRecord"] = 0, ["setDeviceVisitorPassword"] = 0,
			["netType"] = 1, ["setRemoteDefence"] = 0,
		};

		/// <summary>Where the camera turned to (native_p2p_control 0..3: left, right, up, down) and whether talk is muted.</summary>
		public static (int Pan, int Tilt, bool Muted) View => (pan, tilt, muted);

		// A void call on a Java object: the P2P SDK, the AP-mode sender or the sound-wave connector.
		internal static unsafe void Call (IntPtr jobject, string method, JValue* parms)
		{
			var cls = JNIEnv.GetClassNameFromInstance (jobject);
			if (method == null || !cls.StartsWith ("com.p2p.core.") && !cls.StartsWith ("com.veldazo."))
				return;
			string name = method.Substring (0, method.IndexOf ('('));
			var a = Args (method, parms);
			lock (values)
				Answer (name, a);
		}

		// EntryPassword gives the password the requests carry; the camera compares it as it is.
		// MD5.getMD5ofStr gives the string's MD5 in hex, as the camera cloud login expects.
		internal static unsafe IntPtr Object (IntPtr jobject, string method, JValue* parms) =>
			method == "EntryPassword(Ljava/lang/String;)Ljava/lang/String;" ? JNIEnv.NewString (JNIEnv.ValueOf (*(IntPtr*) parms) as string)
			: method == "getMD5ofStr(Ljava/lang/String;)Ljava/lang/String;" && JNIEnv.GetClassNameFromInstance (jobject) == "com.p2p.core.utils.MD5"
				? JNIEnv.NewString (Convert.ToHexString (System.Security.Cryptography.MD5.HashData (System.Text.Encoding.UTF8.GetBytes (JNIEnv.ValueOf (*(IntPtr*) parms) as string ?? ""))).ToLowerInvariant ())
			: IntPtr.Zero;

		static void Answer (string name, object [] a)
		{
			string id = a.Length > 0 ? a [0] as string : null;
			int result = a.Length > 1 && a [1] is string pwd ? (id != Id ? NetError : pwd == password ? Success : PasswordError) : Success;
			var row = settings.FirstOrDefault (s => s [0] == name);
			switch (name) {
			case "p2pInit": p2p = (IntPtr) a [1]; setting = (IntPtr) a [2]; return;
			case "p2pConnect": contact = id; return;
			case "native_p2p_control": pan += (int) a [0] == 0 ? -1 : (int) a [0] == 1 ? 1 : 0; tilt += (int) a [0] == 2 ? 1 : (int) a [0] == 3 ? -1 : 0; return;
			case "_SetMute": muted = (bool) a [0]; return;
			case "setHandler": apHandler = (IntPtr) a [0]; return;
			case "send" when a.Length == 3:
				// The sound-wave connector: the wave for the Wi-Fi name and password has been played.
				Later (() => Raise ((IntPtr) a [2], "onSuccess"));
				return;
			case "send":
				// AP mode: the camera whose hotspot the phone joined takes the home Wi-Fi and says so with result 100.
				if ((string) a [3] == Id && (int) a [1] == 8899)
					Later (() => {
						if (JNIEnv.PeekPeer (apHandler) is Android.OS.Handler h)
							h.HandleMessage (new Android.OS.Message (new Dictionary<string, object> { ["result"] = 100, ["deviceId"] = Id }));
					});
				return;
			}
			if (contact == null)
				return;
			if (name == "call") {
				id = (string) a [8];
				result = id != Id ? NetError : (string) a [1] == password ? Success : PasswordError;
				Later (() => {
					if (result == Success)
						Raise (p2p, "vAccept", a [3], 0);
					else
						Raise (p2p, "vReject", id, result == PasswordError ? 0 : 6, 0, 0);
				}, result);
				return;
			}
			if (name == "getFriendStatus") {
				var ids = (string []) a [0];
				Later (() => Raise (setting, "vRetGetFriendStatus", ids.Length, ids, ids.Select (i => i == Id ? 1 : 0).ToArray (), ids.Select (_ => 7).ToArray (), true));
				return;
			}
			if (name == "setDeviceVisitorPassword" && result == Success)
				result = int.TryParse ((string) a [2], out int visitor) ? Success : NetError;
			if (row != null && result == Success)
				values [name] = a [2] is string s ? int.Parse (s) : (int) a [2];
			if (name == "setDeviceTime" && result == Success)
				time = (string) a [2];
			if (name == "setBindAlarmId" && result == Success) {
				alarmIds.Clear ();
				alarmIds.AddRange (((string []) a [3]).Take ((int) a [2]));
			}
			if (name == "setDefenceAreaState" && result == Success)
				areas [(int) a [2]] [(int) a [3]] = (int) a [4] == 0 ? 0 : 1;
			if (name == "setDefenceAreaAlarmSwitch" && result == Success)
				switches [(int) a [3]] [7 - (int) a [4]] = (int) a [2];

			var reports = new List<object []> ();
			void Report (params object [] r) => reports.Add (r);
			string ack = row?[1];
			switch (name) {
			case "checkPassword": ack = "ACK_vRetCheckDevicePassword"; break;
			case "getNpcSettings":
				ack = "ACK_vRetGetNpcSettings";
				foreach (var s in settings.Where (s => s [3].Length > 0))
					Report (s [3], values [s [0]]);
				Report ("vRetAlarmEmailResult", 1, "0");
				break;
			case "getFTPConfigInfo": ack = "ACK_vRetGetFTPInfo"; break;
			case "getDefenceWorkGroup": ack = "ACK_vRetGetDefenceWorkGroup"; break;
			case "getDeviceVersion": ack = "ACK_vRetGetDeviceVersion"; Report ("vRetGetDeviceVersion", 1, "13.0.1.4", 1, 2, 3); break;
			case "getDeviceTime": ack = "ACK_vRetGetDeviceTime"; Report ("vRetGetDeviceTimeResult", time); break;
			case "setDeviceTime": ack = "ACK_vRetSetDeviceTime"; Report ("vRetSetDeviceTimeResult", 0); break;
			case "getWifiList": ack = "ACK_vRetGetWifiList"; Report ("vRetWifiResult", 1, 0, 2, new [] { 1, 1 }, new [] { 80, 40 }, new [] { "HomeNet", "Neighbour" }); break;
			case "getBindAlarmId": ack = "ACK_vRetGetAlarmBindId"; Report ("vRetBindAlarmIdResult", 1, 1, 5, alarmIds.ToArray ()); break;
			case "setBindAlarmId": ack = "ACK_vRetSetAlarmBindId"; break;
			case "getSdCardCapacity": ack = "ACK_vRetGetSDCard"; Report ("vRetGetSdCard", 16384, 12000, 0, 1); break;
			case "checkDeviceUpdate": ack = "ACK_vRetCheckDeviceUpdate"; Report ("vRetCheckDeviceUpdate", id, 1, "13.0.1.4", "13.0.1.5"); break;
			case "getDefenceArea": ack = "ACK_vRetGetDefenceArea"; Report ("vRetDefenceAreaResult", 1, Copy (areas), 0, 0); break;
			case "setDefenceAreaState": ack = "ACK_vRetSetDefenceArea"; Report ("vRetDefenceAreaResult", 0, Copy (areas), a [2], a [3]); break;
			case "getDefenceAreaAlarmSwitch": ack = "ACK_vRetGetSensorSwitchs"; Report ("vRetGetSensorSwitchs", 1, Copy (switches)); break;
			case "setDefenceAreaAlarmSwitch": ack = "ACK_vRetSetSensorSwitchs"; Report ("vRetSetSensorSwitchs", 0); break;
			case "getDefenceStates": ack = "ACK_vRetGetDefenceStates"; Report ("vRetGetRemoteDefenceResult", id, values ["setRemoteDefence"]); break;
			default:
				if (row == null)
					return;
				if (row [2].Length > 0)
					Report (row [2], 0);
				break;
			}
			int msg = ++message;
			Later (() => {
				if (ack != null)
					Raise (setting, ack, msg, result, id);
				if (result == Success)
					foreach (var r in reports)
						Raise (setting, (string) r [0], r.Skip (1).ToArray ());
				else if (name == "getDefenceStates")
					Raise (setting, "vRetGetRemoteDefenceResult", id, result == PasswordError ? 3 : 4);
			}, result);
		}

		static List<int []> Copy (int [][] data) => data.Select (d => (int []) d.Clone ()).ToList ();

		// Replies go out one after another, shortly after the request, or after a second for an id no camera has.
		static void Later (Action answer, int result = Success)
		{
			lock (values)
				queue = queue.ContinueWith (_ => { Thread.Sleep (result == NetError ? 1000 : 30); answer (); });
		}

		// Calls the Java method of that name on the listener, as the SDK would. An ACK takes the message
		// id and result (and the camera id where its signature has a string), other callbacks their values.
		static void Raise (IntPtr listener, string name, params object [] args)
		{
			var peer = JNIEnv.PeekPeer (listener);
			var method = peer?.GetType ().GetInterfaces ().SelectMany (i => i.GetMethods ())
				.FirstOrDefault (m => m.GetCustomAttribute<RegisterAttribute> ()?.Name == name && (name.StartsWith ("ACK_") || m.GetParameters ().Length == args.Length));
			if (method == null)
				return;
			if (name.StartsWith ("ACK_")) {
				var types = method.GetParameters ();
				args = types.Length == 2 ? new [] { args [0], args [1] } : types [0].ParameterType == typeof (string) ? new [] { args [2], args [0], args [1] } : args;
			}
			try {
				method.Invoke (peer, args);
			} catch (TargetInvocationException e) {
				System.Diagnostics.Trace.WriteLine ($"camera stand-in: {name} threw {e.InnerException}");
			}
		}

		static unsafe object [] Args (string signature, JValue* parms)
		{
			var args = new List<object> ();
			for (int i = signature.IndexOf ('(') + 1, n = 0; signature [i] != ')'; n++) {
				bool array = signature [i] == '[';
				char c = signature [array ? ++i : i];
				i = c == 'L' ? signature.IndexOf (';', i) + 1 : i + 1;
				var p = parms + n;
				var h = *(IntPtr*) p;
				args.Add (array || c == 'L' ? (JNIEnv.ValueOf (h) is object v && (v is string || v is Array) ? v : h)
					: c == 'Z' ? *(bool*) p : (object) *(int*) p);
			}
			return args.ToArray ();
		}
	}
}
