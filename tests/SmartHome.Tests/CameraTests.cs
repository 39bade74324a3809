/*
 * Exercises the Android camera layer directly, without the UI. SettingListener is checked for how
 * SDK callbacks become ack and value events, and SoundWaveService for how it wraps a sound-wave
 * connector's callback in a task. CameraService is checked for its AP-info timeout and its
 * camera-cloud login. The sound-wave test records connector calls through a fake, and the
 * cloud-login test starts its own StubServer and points SMARTHOME_CAMERA_CLOUD_URL at it only
 * while it runs.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Android.Content;
using Com.Veldazo.Soundwaveconnector.Abstractions;
using SmartHome.Camera.Common;
using SmartHome.Camera.Common.Enums;
using SmartHome.Camera.Models;
using SmartHome.Droid.Camera;
using SmartHome.Droid.Camera.Implementations;
using Xunit;

namespace SmartHome.Tests
{
    public class CameraTests
    {
        /// <summary>
        /// This fake connector records every call in order and keeps the last callback, so the test
        /// can finish a send itself.
        /// </summary>
        private class RecordingSoundWave : Java.Lang.Object, ISoundWave
        {
            public readonly List<string> Calls = new List<string>();
            public IResult Callback;
            public bool Initialize(Context context) { Calls.Add("initialize"); return true; }
            public void Send(string channel, string content, IResult callback) { Calls.Add($"send {channel} {content}"); Callback = callback; }
            public void StopSend() => Calls.Add("stop");
            public void Deinitialize() => Calls.Add("deinitialize");
        }

        [Fact]
        public void SettingListener_TurnsSdkResultsIntoAckResults()
        {
            var listener = new SettingListener();
            var acks = new List<AckResult>();
            listener.AckResult += (s, e) => acks.Add(e);

            // Five SDK calls give four acks: per the expected list, remote-record result 0 maps to
            // Success and the call with 1 adds nothing.
            listener.ACK_vRetSetNpcSettingsMotion(1, (int)ResultType.Success);
            listener.ACK_vRetGetDeviceTime(2, (int)ResultType.NetError);
            listener.ACK_VRetSetVisitorDevicePassword(3, (int)ResultType.PassworError);
            listener.VRetSetRemoteRecordResult(0);
            listener.VRetSetRemoteRecordResult(1);

            Assert.Equal(new[]
            {
                (MessageType.SetNpcSettingsMotion, ResultType.Success),
                (MessageType.GetTime, ResultType.NetError),
                (MessageType.SetVisitorDevicePassword, ResultType.PassworError),
                (MessageType.SetRemoteRecord, ResultType.Success)
            }, acks.ConvertAll(a => (a.Message, a.Result)));
        }

        [Fact]
        public void SettingListener_ReportsValuesOnlyWhenTheirResultAllows()
        {
            var listener = new SettingListener();
            var emails = new List<string>();
            WifiListInfo wifi = null;
            listener.AlarmEmailUpdated += (s, e) => emails.Add(e.Email);
            listener.WifiListUpdated += (s, e) => wifi = e;

            // Only the alarm-email call with result 3 is reported; the one with result 2 is
            // dropped.
            listener.VRetAlarmEmailResult(2, "no@example.com");
            listener.VRetAlarmEmailResult(3, "yes@example.com");
            // With these arguments the listener still reports CurrentWifi 1 but an empty list, so
            // the names passed do not become entries.
            listener.VRetWifiResult(0, 1, 2, new[] { 1, 1 }, new[] { 80 }, new[] { "home", "office" });

            Assert.Equal(new[] { "yes@example.com" }, emails);
            Assert.Equal(1, wifi.CurrentWifi);
            Assert.Empty(wifi.Wifies);
        }

        [Fact]
        public async Task SoundWaveService_SendsThroughTheConnectorAndWaitsForItsResult()
        {
            var wave = new RecordingSoundWave();
            var service = new SoundWaveService(new Context(), wave);

            service.Initialize();
            // The task stays pending until the connector's callback fires: OnSuccess completes it
            // with true and OnError with false.
            var sent = service.SendWaveAsync("home", "secret");
            Assert.False(sent.IsCompleted);
            wave.Callback.OnSuccess();
            Assert.True(await sent);

            var failed = service.SendWaveAsync("home", "wrong");
            wave.Callback.OnError("no answer");
            Assert.False(await failed);
            // Deinitialize is expected to stop sending and then deinitialize the connector, the
            // last two recorded calls.
            service.Deinitialize();

            Assert.Equal(new[] { "initialize", "send home secret", "send home wrong", "stop", "deinitialize" }, wave.Calls);
        }

        [Fact]
        public async Task CameraService_SendApInfoAsync_GivesUpAfterTenSecondsWithoutAReply()
        {
            // No reply arrives, so the call must return false once its wait runs out; the range
            // allows half a second early and five seconds late around ten.
            var service = new CameraService(new Context());

            var started = DateTime.UtcNow;
            Assert.False(await service.SendApInfoAsync("home", "secret", "3000002", "123"));
            Assert.InRange(DateTime.UtcNow - started, TimeSpan.FromSeconds(9.5), TimeSpan.FromSeconds(15));
        }

        [Fact]
        public async Task CameraService_LogsInAtTheCameraCloudThenStartsP2P()
        {
            await using var server = await SmartHome.StubServer.StubServer.StartAsync();
            using (var http = new HttpClient())
            {
                var form = new FormUrlEncodedContent(new Dictionary<string, string> { ["email"] = "cam@example.com", ["password"] = "secret" });
                (await http.PostAsync(server.ApiUrl + "registration", form)).EnsureSuccessStatusCode();
            }
            var shared = Environment.GetEnvironmentVariable("SMARTHOME_CAMERA_CLOUD_URL");
            // Other tests read this variable, so it is swapped only inside try and restored in
            // finally.
            Environment.SetEnvironmentVariable("SMARTHOME_CAMERA_CLOUD_URL", server.CameraCloudUrl);
            try
            {
                var wrong = new CameraService(new Context());
                // A wrong password must return false and leave the service unconnected.
                Assert.False(await wrong.ConnectToServerAsync(new ServerLoginModel("cam@example.com", "other")));
                Assert.False(wrong.IsConnectedToServer);

                var service = new CameraService(new Context());
                Assert.True(await service.ConnectToServerAsync(new ServerLoginModel("cam@example.com", "secret")));
                Assert.True(service.IsConnectedToServer);
                // ContactId must be a 0 followed by one or more digits.
                Assert.Matches("^0[0-9]+$", service.ContactId);
            }
            finally
            {
                Environment.SetEnvironmentVariable("SMARTHOME_CAMERA_CLOUD_URL", shared);
            }
        }
    }
}
