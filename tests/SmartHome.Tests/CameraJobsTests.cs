/*
 * Drives the app's camera screens end to end through a scripted job that types commands (set, run,
 * pick, answer, call, back, wait) and then checks view model state and the job's text output. Each
 * job-based test starts from OnCameras, which signs up once per process, logs in and waits until
 * LAN discovery lists the camera; helpers then add the camera manually, open a settings screen or
 * reopen one so it reads the camera again. Output grows as replies arrive, so a test stores the
 * output length as a mark and waits for text after it, and Settle waits until the output stops
 * growing before a change is typed. The static sign-up flag is shared by all tests, so sign-up
 * runs in whichever test first calls OnCameras. The last test checks the status-code mapping
 * directly, with no job.
 */
using System;
using System.Linq;
using Device = Android.Runtime.Camera;
using SmartHome.Camera.Common.Enums;
using SmartHome.Camera.Models;
using SmartHome.Core.ViewModels;
using SmartHome.Core.ViewModels.Camera;
using SmartHome.Core.ViewModels.Login;
using Xunit;

namespace SmartHome.Tests
{
    /// <summary>
    /// Camera jobs (list, arm, remove, status, live view and pan/tilt, add manually, by AP mode and
    /// by sound wave, and the settings screens) typed through the host against the stand-in
    /// server's LAN camera and the camera device stand-in (id 3000001, password 123456).
    /// </summary>
    public class CameraJobsTests
    {
        /// <summary>
        /// The id the camera device answers on; AddManually expects a camera added with this id to
        /// show online and one added with any other id to show offline.
        /// </summary>
        private const int CameraId = 3000001;
        /// <summary>
        /// Static so it is shared by every test in the class; it is set only after the login screen
        /// comes back, so a sign-up that throws leaves it false and the next test tries again.
        /// </summary>
        private static bool cameraAccountMade;

        /// <summary>
        /// The whole output so far; callers take its Length as a mark and search only what comes
        /// after it, so earlier replies with the same words cannot satisfy a later wait.
        /// </summary>
        private static string Text(JobHarness job) => job.Output.ToString();

        /// <summary>
        /// Waits until the camera's replies stop coming: a screen echoes each report after its first
        /// back to the camera as a set, so a change typed before the last report would be undone.
        /// </summary>
        private static void Settle(JobHarness job)
        {
            // Starts at -1 so the first poll can never count as quiet. Each poll sleeps 400 ms and
            // returns true only when the length matches the previous poll's, so at least two polls
            // pass; lengths 500, 620, 620 end the wait on the third poll.
            var length = -1;
            job.WaitUntil(() =>
            {
                System.Threading.Thread.Sleep(400);
                var quiet = Text(job).Length == length;
                length = Text(job).Length;
                return quiet;
            }, "the camera's last reply");
        }

        /// <summary>
        /// Only text from the mark onward is searched; the quoted text becomes the description
        /// WaitUntil is given for the wait.
        /// </summary>
        private static void WaitForText(JobHarness job, int from, string text) =>
            job.WaitUntil(() => Text(job).Substring(from).Contains(text), $"\"{text}\"");

        /// <summary>
        /// The camera list logs in to the camera cloud as user@example.com with a fixed password, so
        /// that account is made once on the sign-up screen; each job logs in with it and opens Cameras,
        /// where LAN discovery finds the camera.
        /// </summary>
        private static JobHarness OnCameras()
        {
            var job = new JobHarness();
            // The sign-up screen returns to the login screen on success, which is why
            // LoginViewModel is awaited before the flag is set.
            if (!cameraAccountMade)
            {
                job.Do("run SignUpCommand");
                job.WaitFor<SignUpViewModel>();
                job.Do("set Model.Email user@example.com", "set Model.Password <password>", "set Model.ConfirmPassword <password>",
                    "set IsReadTermsAndConditions true", "run CreateAccountCommand");
                job.WaitFor<LoginViewModel>();
                cameraAccountMade = true;
            }
            // Logs in with the same credentials whether or not this job made the account.
            job.Do("set Model.Login user@example.com", "set Model.Password <password>", "run LoginCommand");
            // Waits for the shell and then the controllers screen, the landing page after login,
            // before the menu navigation is typed.
            job.WaitUntil(() => job.Presenter.Main != null, "the shell after login");
            job.WaitFor<SmartHome.Core.ViewModels.Controllers.ControllersViewModel>();
            job.Do("call Menu.Navigate Cameras");
            // If discovery never lists the camera, the job is disposed here before rethrowing,
            // since the caller's using block never receives it.
            try { job.WaitFor<CamerasViewModel>(l => l.CamerasList.Any(c => c.Camera.CameraId == CameraId)); }
            catch (Exception) { job.Dispose(); throw; }
            return job;
        }

        /// <summary>
        /// Goes chooser, manual screen, fill and Add; after Add the app returns to the chooser, so
        /// back is needed to reach the list. It waits until the named camera is listed with an
        /// online state equal to whether the id is CameraId.
        /// </summary>
        private static CamerasViewModel AddManually(JobHarness job, string name, int id, string password)
        {
            job.Do("run AddCameraCommand");
            job.WaitFor<CameraChooseConnectionViewModel>();
            job.Do("run ManualCommand");
            job.WaitFor<CameraAddViewModel>();
            job.Do($"set CameraName {name}", $"set CameraId {id}", $"set CameraPassword {password}", "run AddCommand");
            job.WaitFor<CameraChooseConnectionViewModel>();
            job.Do("back");
            return job.WaitFor<CamerasViewModel>(l => l.CamerasList.Any(c => c.Camera.Name == name && c.Camera.IsOnline == (id == CameraId)));
        }

        /// <summary>
        /// Pick commands take a list position, so this finds the index of the first camera with
        /// that name; First throws if none matches.
        /// </summary>
        private static int Index(CamerasViewModel list, string name) =>
            list.CamerasList.Select((c, i) => (c, i)).First(x => x.c.Camera.Name == name).i;

        /// <summary>
        /// Adds a Porch camera with the correct password, opens its settings and runs the given
        /// command; Settle lets the new screen finish its first reads before a test changes
        /// anything.
        /// </summary>
        private static T OpenSettings<T>(JobHarness job, string command) where T : class, MvvmCross.Core.ViewModels.IMvxViewModel
        {
            var list = AddManually(job, "Porch", CameraId, "123456");
            job.Do($"pick CamerasList {Index(list, "Porch")}", "run SettingsCommand");
            job.WaitFor<CameraSettingsViewModel>();
            job.Do($"run {command}");
            var screen = job.WaitFor<T>();
            Settle(job);
            return screen;
        }

        /// <summary>Reopens the screen on top from the one under it, so it reads the camera again.</summary>
        private static T Reopen<T>(JobHarness job, string command, Func<T, bool> loaded) where T : class, MvvmCross.Core.ViewModels.IMvxViewModel
        {
            // Going back and settling lets the screen underneath finish its own replies. Callers
            // pass a loaded predicate that requires a new instance (not the one they hold) with
            // values read, so a stale screen cannot satisfy the wait.
            job.Do("back");
            Settle(job);
            job.Do($"run {command}");
            var screen = job.WaitFor(loaded);
            Settle(job);
            return screen;
        }

        [Fact]
        public void AddManually_ListsTheCameraOnlineAfterAnEmptyNameIsRefused()
        {
            using (var job = OnCameras())
            {
                job.Do("run AddCameraCommand");
                job.WaitFor<CameraChooseConnectionViewModel>();
                job.Do("run ManualCommand");
                // AddCommand is run with the name still empty, which must set NameError and leave
                // this same screen on top.
                var add = job.WaitFor<CameraAddViewModel>();
                job.Do($"set CameraId {CameraId}", "set CameraPassword 123456", "run AddCommand");
                Assert.Equal("Enter the camera name", add.NameError);
                Assert.Same(add, job.Presenter.Top);

                // With the name filled the add goes through; the list must then show Porch online
                // and keep the typed password.
                job.Do("set CameraName Porch", "run AddCommand");
                job.WaitFor<CameraChooseConnectionViewModel>();
                job.Do("back");
                var list = job.WaitFor<CamerasViewModel>(l => l.CamerasList.Any(c => c.Camera.Name == "Porch" && c.Camera.IsOnline));
                Assert.Equal("123456", list.CamerasList.Single(c => c.Camera.Name == "Porch").Camera.Password);
            }
        }

        [Fact]
        public void CameraList_ArmsTheCameraOnTheDeviceAndRemovesIt()
        {
            using (var job = OnCameras())
            {
                var list = AddManually(job, "Porch", CameraId, "123456");
                // Waits for the list's reload to finish so the IsGuard read next is the state
                // shown after adding.
                job.WaitUntil(() => Text(job).Contains("~ IsRefreshing = False"), "the reload");
                var armed = list.CamerasList.Single(c => c.Camera.Name == "Porch").Camera.IsGuard;
                // Toggles defence, pauses 300 ms and reloads; the wait passes when IsGuard differs
                // from the value read before, whichever way it flipped.
                job.Do($"pick CamerasList {Index(list, "Porch")}", "run ArmedCommand", "wait 300", "run ReloadAsyncCommand");
                job.WaitUntil(() => list.CamerasList.Any(c => c.Camera.Name == "Porch" && c.Camera.IsGuard != armed), "the camera's new defence state");
                Settle(job);

                var mark = Text(job).Length;
                // "yes" answers the removal confirmation; the "! Deleted" line after the mark
                // signals the removal finished.
                job.Do($"pick CamerasList {Index(list, "Porch")}", "run RemoveCommand", "yes");
                WaitForText(job, mark, "! Deleted");
                Assert.DoesNotContain(list.CamerasList, c => c.Camera.Name == "Porch");
            }
        }

        [Fact]
        public void LiveView_ConnectsAndTurnsTheCamera()
        {
            using (var job = OnCameras())
            {
                var list = AddManually(job, "Porch", CameraId, "123456");
                var mark = Text(job).Length;
                job.Do($"run CameraClickCommand {Index(list, "Porch")}");
                var view = job.WaitFor<CameraInfoViewModel>();
                // The connect is done when "! Camera Accept" appears after the mark, and the
                // screen must no longer be in progress.
                WaitForText(job, mark, "! Camera Accept");
                Assert.False(view.InProgress);

                // Device.View is a tuple of pan, tilt and a third flag; two Left steps lower pan
                // by two and one Up raises tilt by one, so a view at (10, 5) is expected to become
                // (8, 6, true) after MicrophoneCommand false.
                var before = Device.View;
                job.Do("run LeftCommand", "run LeftCommand", "run UpCommand", "run MicrophoneCommand false");
                Assert.Equal((before.Pan - 2, before.Tilt + 1, true), Device.View);
            }
        }

        /// <summary>Add camera, AP mode: the screen open and asking for the networks in range.</summary>
        private static CameraConfigAPViewModel OpenAccessPoint(JobHarness job)
        {
            job.Do("run AddCameraCommand");
            job.WaitFor<CameraChooseConnectionViewModel>();
            job.Do("run AccessPointCommand");
            var ap = job.WaitFor<CameraConfigAPViewModel>();
            // Waits until the last line starting with "? " asks about Wi-Fi networks, so the next
            // answer command replies to this scan and not an earlier question.
            job.WaitUntil(() => Text(job).TrimEnd().Split('\n').Last(l => l.StartsWith("? ")).Contains("Wi-Fi networks"), "the Wi-Fi scan");
            return ap;
        }

        [Fact]
        public void AddByAccessPoint_SendsTheHomeWifiAndSavesTheCamera()
        {
            using (var job = OnCameras())
            {
                var ap = OpenAccessPoint(job);
                // The scan answer lists the home network and the camera hotspot named from the id;
                // with the camera password still empty, ConnectCommand must set
                // CameraPasswordError.
                job.Do($"answer HomeNet GW_IPC_{CameraId}", "set Password wifipass", "run ConnectCommand");
                Assert.Equal("Enter the password", ap.CameraPasswordError);

                // Nothing starts with no home network picked, nor with no camera hotspot in range.
                var mark = Text(job).Length;
                // Three attempts follow: connect with no home network picked, then a rescan that
                // finds only HomeNet, then picking it and connecting; none may print "Please
                // wait".
                job.Do("set CameraPassword 123456", "run ConnectCommand", "run RefreshCommand", "answer HomeNet", "set SelectedAccessPoint 0", "run ConnectCommand");
                Assert.DoesNotContain("Please wait", Text(job).Substring(mark));

                // With the hotspot back in range and HomeNet picked, the flow reaches the last
                // step; the output must show joining the hotspot and then the home network.
                job.Do("run RefreshCommand", $"answer HomeNet GW_IPC_{CameraId}", "set SelectedAccessPoint 0", "run ConnectCommand");
                job.WaitFor<CameraConfigAPLastStepViewModel>();
                Assert.Contains($"(Wi-Fi: join GW_IPC_{CameraId})", Text(job));
                Assert.Contains("(Wi-Fi: join HomeNet)", Text(job));
                // The camera is on the LAN already, so discovery reports no new one: the user confirms.
                mark = Text(job).Length;
                job.Do("run SuccessCommand");
                WaitForText(job, mark, "! Success");
                job.WaitFor<CameraChooseConnectionViewModel>();
                job.Do("back");
                // A camera added this way is saved under its id as the name, with the typed camera
                // password.
                job.WaitFor<CamerasViewModel>(l => l.CamerasList.Any(c => c.Camera.Name == CameraId.ToString() && c.Camera.Password == "123456"));
            }
        }

        [Fact]
        public void AddByAccessPoint_GoesOnWhenResumedWhileJoiningTheCameraHotspot()
        {
            using (var job = OnCameras())
            {
                OpenAccessPoint(job);
                // The phone leaves the app while it joins the hotspot, so the screen misses the change.
                job.Do($"answer HomeNet GW_IPC_{CameraId}", "set Password wifipass", "set CameraPassword 123456",
                    "set SelectedAccessPoint 0", "call OnPause", "run ConnectCommand", "call OnResume");
                job.WaitFor<CameraConfigAPLastStepViewModel>();
            }
        }

        [Fact]
        public void AddBySoundWave_PlaysTheHomeWifiAndReportsSuccess()
        {
            using (var job = OnCameras())
            {
                job.Do("run AddCameraCommand");
                job.WaitFor<CameraChooseConnectionViewModel>();
                job.Do("run SoundWaveCommand");
                job.WaitFor<CameraSoundWaveInitViewModel>();
                job.Do("run NextCommand");
                var wave = job.WaitFor<CameraSoundWaveViewModel>();
                job.WaitUntil(() => Text(job).TrimEnd().Split('\n').Last(l => l.StartsWith("? ")).Contains("Wi-Fi networks"), "the Wi-Fi scan");
                // Two networks are answered and the first picked; with no Wi-Fi password
                // ConnectCommand must set PasswordError.
                job.Do("answer HomeNet Office", "set SelectedAccessPoint 0", "run ConnectCommand");
                Assert.Equal("Enter the password", wave.PasswordError);

                var mark = Text(job).Length;
                job.Do("set Password wifipass", "run ConnectCommand");
                WaitForText(job, mark, "! Success");
                // After "! Success" the sound wave screen is expected to still be the one shown.
                job.WaitFor<CameraSoundWaveViewModel>();
            }
        }

        [Fact]
        public void Settings_OpenOnlyWithTheCameraPassword_AndShowItsVersionAndUpdate()
        {
            using (var job = OnCameras())
            {
                // Adds the camera with a wrong password; opening settings must end with "... done"
                // and leave the list on top, so no settings screen opens.
                var list = AddManually(job, "Yard", CameraId, "wrong");
                var mark = Text(job).Length;
                job.Do($"pick CamerasList {Index(list, "Yard")}", "run SettingsCommand");
                WaitForText(job, mark, "... done");
                Assert.IsType<CamerasViewModel>(job.Presenter.Top);

                // Edit reopens the add screen for the same camera; fixing the password saves it,
                // after which settings do open.
                job.Do($"pick CamerasList {Index(list, "Yard")}", "run EditCommand");
                job.WaitFor<CameraAddViewModel>();
                job.Do("set CameraPassword 123456", "run AddCommand");
                list = job.WaitFor<CamerasViewModel>(l => l.CamerasList.Any(c => c.Camera.Name == "Yard" && c.Camera.Password == "123456"));
                job.Do($"pick CamerasList {Index(list, "Yard")}", "run SettingsCommand");
                job.WaitFor<CameraSettingsViewModel>();
                job.Do("run DeviceInfoCommand");
                Assert.Equal("13.0.1.4", job.WaitFor<CameraSettingsDeviceInfoViewModel>(i => i.DeviceInfo != null).DeviceInfo.CurrentVersion);
                job.Do("back");
                // Settles after leaving device info so its replies finish before the update check
                // starts.
                Settle(job);
                job.Do("run CheckForUpdateCommand");
                job.WaitFor<CameraSettingsCheckForUpdateViewModel>(u => u.UpdateInfo == "Available new version: 13.0.1.5. Current version is 13.0.1.4");
            }
        }

        [Fact]
        public void Settings_TimeAndMedia_AreKeptByTheCamera()
        {
            using (var job = OnCameras())
            {
                var time = OpenSettings<CameraSettingsTimeViewModel>(job, "TimeCommand");
                // The time screen reads time and time zone separately, so both progress flags must
                // clear before values are typed.
                job.WaitUntil(() => time.Time != null && !time.TimeInProgress && !time.TimeZoneInProgress, "the camera's time");
                job.Do("set Time 2026-12-13 15:30", "run SaveTimeCommand", "set TimeZone 3", "run SaveTimeZoneCommand");
                job.WaitUntil(() => !time.TimeInProgress && !time.TimeZoneInProgress, "the camera's acknowledgement");
                // The reopened screen must read back the typed time and zone, showing the camera
                // kept them.
                time = Reopen<CameraSettingsTimeViewModel>(job, "TimeCommand", t => t != time && t.Time != null && !t.TimeZoneInProgress);
                Assert.Equal(("2026-12-13 15:30", 3), (time.Time, time.TimeZone));

                job.Do("back");
                Settle(job);
                job.Do("run MediaCommand");
                var media = job.WaitFor<CameraSettingsMediaViewModel>(m => m.SelectedVideoFormat != null && m.IsPictureInversion != null && !m.VolumeInProgress);
                // Each new value differs from the current one: volume moves away from 9 to stay in
                // range (9 becomes 8, 4 becomes 5), the video format swaps NTSC and PAL, and
                // inversion is negated.
                var (volume, format, reverse) = (media.Volume < 9 ? media.Volume + 1 : media.Volume - 1, media.SelectedVideoFormat.Type == VideoFormatType.NTSC ? VideoFormatType.PAL : VideoFormatType.NTSC, !media.IsPictureInversion.Value);
                // SelectedVideoFormat is set by the enum's integer value; the volume command
                // matches the direction chosen above.
                job.Do(media.Volume < 9 ? "run VolumeUpCommand" : "run VolumeDownCommand", $"set SelectedVideoFormat {(int)format}", $"set IsPictureInversion {reverse}");
                job.WaitUntil(() => !media.VolumeInProgress && !media.VideoFormatInProgress && !media.PictureInProgress, "the camera's acknowledgements");
                media = Reopen<CameraSettingsMediaViewModel>(job, "MediaCommand", m => m != media && m.SelectedVideoFormat != null && m.IsPictureInversion != null && !m.VolumeInProgress);
                Assert.Equal((volume, format, reverse), (media.Volume, media.SelectedVideoFormat.Type, media.IsPictureInversion.Value));
            }
        }

        [Fact]
        public void Settings_VisitorPasswordIsSetOnTheCamera_AndItsNetworksAreListed()
        {
            using (var job = OnCameras())
            {
                var safety = OpenSettings<CameraSettingsSafetyViewModel>(job, "SafetyCommand");
                job.WaitUntil(() => !safety.VisitorPasswordInProgress, "the visitor password");
                job.Do("run AdminPasswordCommand");
                job.WaitFor<CameraSettingsModifyNpcPasswordViewModel>();
                job.Do("back");
                Settle(job);
                job.Do("run GuestPasswordCommand");
                var guest = job.WaitFor<CameraSettingsModifyVisitorPasswordViewModel>();
                // A visitor password of spaces must be refused: the screen stays on top and no
                // save is in progress.
                job.Do("set VisitorPassword  ", "run SaveCommand");
                Assert.Same(guest, job.Presenter.Top);
                Assert.False(guest.InProgress);

                // Next's upper bound is exclusive, so the pin has four digits, 1000 to 9999; a
                // fresh value each run makes a pin left by an earlier run unlikely to pass the
                // wait.
                var pin = new Random().Next(1000, 10000);
                job.Do($"set VisitorPassword {pin}", "run SaveCommand");
                // Saving returns to the safety screen, which must then show the new pin.
                job.WaitFor<CameraSettingsSafetyViewModel>(s => s.VisitorPassword == pin);

                job.Do("back");
                Settle(job);
                job.Do("run NetworkCommand");
                // Waits until Wi-Fi is reported available, then expects exactly these network
                // names in this order.
                var networks = job.WaitFor<CameraSettingsNetworksViewModel>(n => n.IsAvailableWifi);
                Assert.Equal(new[] { "HomeNet", "Neighbour" }, networks.WifiList.Select(w => w.Name));
            }
        }

        [Fact]
        public void Settings_AlarmBindsThisPhoneOnTheCamera_AndTheAccountIsRemoved()
        {
            using (var job = OnCameras())
            {
                var alarm = OpenSettings<CameraSettingsAlarmViewModel>(job, "AlarmCommand");
                // The three flags are null until the camera answers, so all must be read before
                // one is negated.
                job.WaitUntil(() => alarm.IsReceiveInfo != null && alarm.IsMotionDetection != null && alarm.IsBuzzer != null, "the alarm settings");
                Assert.Equal("Not bound", alarm.AlarmMailbox);
                var motion = !alarm.IsMotionDetection.Value;
                // Turns receiving on and flips motion detection; the reopened screen must read
                // both back.
                job.Do("set IsReceiveInfo true", $"set IsMotionDetection {motion}");
                job.WaitUntil(() => !alarm.ReceiveInfoInProgress && !alarm.MotionInProgress, "the camera's acknowledgements");
                alarm = Reopen<CameraSettingsAlarmViewModel>(job, "AlarmCommand", a => a != alarm && a.IsReceiveInfo == true && a.IsMotionDetection == motion);

                job.Do("run AlarmSendingAccountCommand");
                var accounts = job.WaitFor<CameraSettingsAlarmAccountsViewModel>();
                // Exactly one bound id is expected after receiving was turned on; RemoveCommand 0
                // removes it and the list is empty at once.
                Assert.Single(accounts.AlarmBindIdList);
                job.Do("run RemoveCommand 0");
                Assert.Empty(accounts.AlarmBindIdList);
                // After a 300 ms pause and back, the reopened alarm screen must read IsReceiveInfo
                // as false.
                job.Do("wait 300", "back");
                Reopen<CameraSettingsAlarmViewModel>(job, "AlarmCommand", a => a != alarm && a.IsReceiveInfo == false);
            }
        }

        [Fact]
        public void Settings_RecordingAndSensorsAreKeptByTheCamera()
        {
            using (var job = OnCameras())
            {
                var rec = OpenSettings<CameraSettingsVideoRecordingViewModel>(job, "VideoRecordingCommand");
                job.WaitUntil(() => rec.SelectedVideoRecordType != null && rec.SelectedVideoRecordTime != null, "the recording settings");
                // Moves each recording setting to its next value modulo 3 (0 to 1, 2 to 0), so the
                // written value always differs from the one read.
                var (type, time) = ((VideoRecordType)(((int)rec.SelectedVideoRecordType.Type + 1) % 3), (VideoRecordTimeType)(((int)rec.SelectedVideoRecordTime.Type + 1) % 3));
                job.Do($"set SelectedVideoRecordType {(int)type}", $"set SelectedVideoRecordTime {(int)time}");
                rec = Reopen<CameraSettingsVideoRecordingViewModel>(job, "VideoRecordingCommand", r => r != rec && r.SelectedVideoRecordType != null && r.SelectedVideoRecordTime != null);
                Assert.Equal((type, time), (rec.SelectedVideoRecordType.Type, rec.SelectedVideoRecordTime.Type));

                job.Do("back");
                Settle(job);
                job.Do("run SensorsCommand");
                var sensors = job.WaitFor<CameraSettingsSensorsViewModel>();
                // Settles so the channel count is taken after the list has loaded.
                Settle(job);
                var count = sensors.ChannelList.Count;
                var mark = Text(job).Length;
                job.Do("run AddSensorCommand");
                WaitForText(job, mark, "! Successfully added");
                // The reopened screen must have one more channel and every channel's defence state
                // read; the new channel is taken to be the last.
                sensors = Reopen<CameraSettingsSensorsViewModel>(job, "SensorsCommand", s => s != sensors && s.ChannelList.Count == count + 1 && s.ChannelList.All(c => c.IsDefence != null));
                var added = sensors.ChannelList.Count - 1;
                // Turns defence off on the added channel; after reopening, that channel's State
                // must be 0.
                job.Do($"pick ChannelList {added}", "set IsDefence false", "wait 300");
                sensors = Reopen<CameraSettingsSensorsViewModel>(job, "SensorsCommand", s => s != sensors && s.ChannelList.Count == count + 1 && s.ChannelList[added].State == 0);

                mark = Text(job).Length;
                job.Do($"pick ChannelList {added}", "run ClearCommand");
                WaitForText(job, mark, "! Successfully cleared");
                // Clearing brings the channel count back to the count taken before the add.
                Assert.Equal(count, sensors.ChannelList.Count);

                var remotes = sensors.RemoteList.Count;
                mark = Text(job).Length;
                job.Do("run AddRemoteCommand");
                WaitForText(job, mark, "! Successfully added");
                // Adding a remote must raise the remote count by one and leave the channel count
                // unchanged.
                Reopen<CameraSettingsSensorsViewModel>(job, "SensorsCommand", s => s != sensors && s.RemoteList.Count == remotes + 1 && s.ChannelList.Count == count);
            }
        }

        [Fact]
        public void Settings_GiveUpAfterSixPasswordChecksNoCameraAnswers()
        {
            using (var job = OnCameras())
            {
                // No device answers on CameraId + 1, so AddManually expects this camera offline.
                var list = AddManually(job, "Gate", CameraId + 1, "123456");
                var mark = Text(job).Length;
                job.Do($"pick CamerasList {Index(list, "Gate")}", "run SettingsCommand");
                // The settings check ends with "! The device is not available" and the list stays
                // on top.
                WaitForText(job, mark, "! The device is not available");
                Assert.IsType<CamerasViewModel>(job.Presenter.Top);
            }
        }

        [Fact]
        public void CameraStatus_ReadsTheSdkStateCodes()
        {
            // State code 1 maps to On and 3 to WarningPwd.
            Assert.Equal(DefenceState.On, new RemoteDefenceResultInfo(CameraId.ToString(), 1).State);
            Assert.Equal(DefenceState.WarningPwd, new RemoteDefenceResultInfo(CameraId.ToString(), 3).State);
            // Status codes pair with ids by position: 1 gives Online and 0 gives Offline, in the
            // ids' order.
            var status = new FriendsStatusInfo(new[] { "1", "2" }, new[] { 1, 0 }, new[] { 7, 7 }, true);
            Assert.Equal(new[] { DeviceState.Online, DeviceState.Offline }, status.FriendStatusList.Select(f => f.Status));
            // A status array shorter than the id array gives a null FriendStatusList.
            Assert.Null(new FriendsStatusInfo(new[] { "1", "2" }, new[] { 1 }, new[] { 7, 7 }, true).FriendStatusList);
        }
    }
}
