/*
 * Tests that drive the app through JobHarness by typed commands ("run", "pick", "set", "answer",
 * "yes", "tab", "call"), which the harness applies and whose printed screen it keeps in Output;
 * each test then waits on view-model state or printed text and checks it, sometimes also against
 * JobHarness.Server or the resolved services. Most tests share one flow: LoggedIn signs up a fresh
 * user, AddByPin has the server claim the PIN shown on the add screen, and Settle or Reload wait
 * for asynchronous output to stop before the next step. Every harness is disposed by a using
 * block. The last three tests build ControllerSmsManager and ControllerManager directly, with a
 * recording SMS sender and an empty discovery, to check message formats and HTTP outcomes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using MvvmCross.Platform;
using MvvmCross.Platform.Logging;
using SmartHome.Core.Abstractions;
using SmartHome.Core.Common.Enums;
using SmartHome.Core.Implementations;
using SmartHome.Core.Models;
using SmartHome.Core.ViewModels;
using SmartHome.Core.ViewModels.Controllers;
using SmartHome.Core.ViewModels.Controllers.Configuration;
using SmartHome.Host;
using Xunit;

namespace SmartHome.Tests
{
    /// <summary>
    /// Controller jobs (list, arm, delete, LAN discovery and pairing, add by PIN, home Wi-Fi, info,
    /// edit, tabs, and the settings screens nothing opens) typed through the host, and the SMS and
    /// LAN rules they rest on.
    /// </summary>
    public class ControllerJobsTests
    {
        /// <summary>
        /// Output only grows, so callers either search all of it or cut off a tail past a saved
        /// length, as Reload does.
        /// </summary>
        private static string Text(JobHarness job) => job.Output.ToString();

        /// <summary>Waits until nothing more is printed (discovery answers, reloads) for a moment.</summary>
        private static void Settle(JobHarness job)
        {
            // Starting at -1 means the first sample can never match, since a length is never
            // negative, so at least two samples 600 ms apart are taken; for example lengths 120,
            // 180, 180 end the wait on the third check.
            var length = -1;
            job.WaitUntil(() =>
            {
                Thread.Sleep(600);
                var now = Text(job).Length;
                // Quiet means no character was printed since the previous sample.
                var quiet = now == length;
                length = now;
                return quiet;
            }, "a quiet screen");
        }

        /// <summary>A new user with no controllers lands on the controller list after logging in.</summary>
        private static (JobHarness Job, ControllersViewModel List) LoggedIn()
        {
            var job = new JobHarness();
            job.SignUpAndLogIn();
            // The wait relies on a new user with no controllers being sent straight to the
            // controller list.
            return (job, job.WaitFor<ControllersViewModel>());
        }

        /// <summary>Add controller, manual: the screen shows the cloud's PIN, the controller claims it.</summary>
        private static ControllersViewModel AddByPin(JobHarness job, string name)
        {
            // OpenAddControllerPin returns the PIN the add screen shows; the server then attaches
            // a controller with the given name to that PIN.
            JobHarness.Server.ClaimControllerPin(job.OpenAddControllerPin(), name);
            job.Do("run BackCommand", "back");
            // Waits for the named row, not just for the list, because the list can appear before
            // its reload brings the new controller.
            var list = job.WaitFor<ControllersViewModel>(l => l.ControllerList.Any(c => c.Controller.Name == name));
            // Lets late output finish so it does not mix with what the next command prints.
            Settle(job);
            return list;
        }

        private static void Reload(JobHarness job)
        {
            // Only text printed after this mark counts, so an "IsRefreshing = False" left by an
            // earlier reload cannot end the wait early.
            var mark = Text(job).Length;
            job.Do("run ReloadAsyncCommand");
            job.WaitUntil(() => Text(job).Substring(mark).Contains("~ IsRefreshing = False"), "the reload");
        }

        [Fact]
        public void AddByPin_ListsTheControllerThatClaimedThePin()
        {
            var (job, _) = LoggedIn();
            using (job)
            {
                var list = AddByPin(job, "Garage");
                // The single row proves exactly one controller was claimed, and it is reported
                // online.
                Assert.True(list.ControllerList.Single().Controller.IsOnline);
            }
        }

        [Fact]
        public void ControllerList_ArmsDisarmsAndDeletesARow()
        {
            var (job, _) = LoggedIn();
            using (job)
            {
                var list = AddByPin(job, "Garage");
                // Picking row 0 makes the row's commands act on it; the arm command asks for
                // confirmation, answered with "yes".
                job.Do("pick ControllerList 0", "run ArmedCommand", "yes");
                job.WaitUntil(() => Text(job).Contains("! Controller armed"), "arming");
                Assert.True(list.ControllerList.Single().Controller.IsArmed);
                // Running the same command on the armed row disarms it again.
                job.Do("pick ControllerList 0", "run ArmedCommand", "yes");
                job.WaitUntil(() => Text(job).Contains("! Controller disarmed"), "disarming");

                // Removal goes through the row's command list and its own confirmation.
                job.Do("pick ControllerList 0", "run ControllerCommandList.RemoveCommand", "yes");
                job.WaitUntil(() => list.ControllerList.Count == 0, "the removal");
                // After the row leaves, a reload and the data provider both must come back empty,
                // so the deletion outlived the screen.
                Reload(job);
                Assert.Empty(list.ControllerList);
                Assert.Empty(Mvx.Resolve<IDataProvider>().GetControllersAsync().Result);
            }
        }

        [Fact]
        public void LanController_IsAnnouncedAndPairedWithTheCloudsPin()
        {
            var (job, _) = LoggedIn();
            using (job)
            {
                // A search datagram can be lost, as on a real LAN; the user then pulls the list to refresh it.
                var tries = 0;
                // Each check polls the printed text; every 60th unsuccessful check runs the reload
                // again, and the whole wait gives up after 30000 ms.
                job.WaitUntil(() =>
                {
                    if (Text(job).Contains("? New controllers found: 1"))
                        return true;
                    if (++tries % 60 == 0)
                        job.Do("run ReloadAsyncCommand");
                    return false;
                }, "the discovery snackbar", 30000);
                // Settling first makes the snackbar's question the one the next answer goes to.
                Settle(job);
                // The "show" answer takes the snackbar's action, which opens the list of
                // controllers found on the LAN.
                job.Do("answer show");
                var local = job.WaitFor<LocalControllersViewModel>();
                Assert.Equal(JobHarness.Server.LanControllerName, local.LocalControllers.Single().Name);

                // Adds the first found controller, which returns to the controller list.
                job.Do("run AddCommand 0");
                var list = job.WaitFor<ControllersViewModel>(l => l.ControllerList.Any(c => c.Controller.Name == JobHarness.Server.LanControllerName));
                // The local flag is set after the row appears, hence its own wait.
                job.WaitUntil(() => list.ControllerList.Single().Controller.IsLocal, "the local flag");
                // The LAN controller's home address is the loopback host the test server answers
                // on.
                Assert.Equal(new Uri("http://127.0.0.1/"), list.ControllerList.Single().Controller.HomeUrl);
            }
        }

        [Fact]
        public void HomeWifi_IsSentToTheControllersAccessPoint()
        {
            var (job, _) = LoggedIn();
            using (job)
            {
                // Lets the list finish its first load so the add command is not run mid-refresh.
                Settle(job);
                job.Do("run AddControllerCommand");
                job.WaitFor<ControllerChooseConnectionViewModel>();
                job.Do("run AccessPointCommand");
                job.WaitFor<PrepareViewModel>();
                job.Do("run NextCommand");
                var config = job.WaitFor<ControllerConfigViewModel>();
                // The config screen asks which Wi-Fi networks are in range; the next answer
                // supplies their names.
                job.WaitUntil(() => Text(job).Contains("? Wi-Fi networks in range?"), "the Wi-Fi scan");
                job.Do("answer QUADROBASE_7 HomeNet Neighbours");
                // Of the three names answered, the first is left out of the choices; the phone
                // later joins that network, as the printed lines below show.
                Assert.Equal(new[] { "HomeNet", "Neighbours" }, config.AccessPointList.Select(a => a.Ssid));

                job.Do("set SelectedAccessPoint 0", "run ConnectCommand");
                // With no password the connect command only sets the error, checked at once.
                Assert.Equal("Enter the password", config.PasswordError);
                job.Do("set Password homepass", "run ConnectCommand");

                job.WaitFor<ControllersViewModel>();
                // The server recorded the home network, its password and "dhcp" as the
                // controller's settings.
                Assert.Equal(("HomeNet", "homepass", "dhcp"), JobHarness.Server.LanControllerWifi);
                // The harness prints each network the phone joins; both the controller's network
                // and the home network must appear.
                Assert.Contains("(Wi-Fi: join QUADROBASE_7)", Text(job));
                Assert.Contains("(Wi-Fi: join HomeNet)", Text(job));
            }
        }

        [Fact]
        public void ControllerInfo_ArmsAndDeletesFromTheControllerScreen()
        {
            var (job, _) = LoggedIn();
            using (job)
            {
                AddByPin(job, "Hall");
                // Opens the info screen for the first row.
                job.Do("run ControllerClickCommand 0");
                var info = job.WaitFor<ControllerInfoViewModel>();
                Settle(job);
                job.Do("run ArmedCommand", "yes");
                // Waits for both the armed flag and the printed confirmation, since they arrive
                // separately.
                job.WaitUntil(() => info.Controller.IsArmed && Text(job).Contains("! Controller armed"), "arming");

                // Delete is a menu item of the tab host, ControllerViewModel; after confirming,
                // the app returns to the controller list.
                job.Do("call ControllerViewModel.OnMenuItemSelected Delete", "yes");
                var list = job.WaitFor<ControllersViewModel>(l => l.ControllerList.Count == 0);
                Reload(job);
                Assert.Empty(list.ControllerList);
            }
        }

        [Fact]
        public void ControllerEdit_SavesNamePhoneAndPinToTheServer()
        {
            var (job, _) = LoggedIn();
            using (job)
            {
                AddByPin(job, "Porch");
                job.Do("run ControllerClickCommand 0");
                job.WaitFor<ControllerInfoViewModel>();
                Settle(job);
                job.Do("run EditControllerCommand");
                var edit = job.WaitFor<ControllerEditViewModel>();
                // The trailing space sets an empty host name, so Done refuses to save and sets the
                // error checked next.
                job.Do("set Controller.HostName ", "call OnMenuItemSelected Done");
                Assert.Equal("Enter the name", edit.HostNameError);

                job.Do("set Controller.HostName Porch light", "set Controller.Phone +380501234567", "set Controller.SmsPin 4321",
                    "call OnMenuItemSelected Done");
                // Back on the info tab, which reloads what the server keeps (the phone without its '+').
                var info = job.WaitFor<ControllerInfoViewModel>(i => i.Controller.Phone == "380501234567");
                Assert.Equal("Porch light", info.Controller.HostName);
                Assert.Equal("4321", info.Controller.SmsPin);
                Assert.Contains("! Controller information saved", Text(job));
            }
        }

        /// <summary>
        /// A devices screen whose reload always fails, built with the resolved services so it can
        /// run outside the harness.
        /// </summary>
        private class FailingDevicesViewModel : ControllerDevicesViewModel
        {
            public FailingDevicesViewModel() : base(Mvx.Resolve<ITlsManager>(), Mvx.Resolve<IDataProvider>()) { }
            /// <summary>
            /// Task.FromException returns a faulted task instead of throwing, so the failure
            /// reaches the command through its await.
            /// </summary>
            public override Task ReloadDataAsync() => Task.FromException(new System.IO.IOException("disk full"));
        }

        [Fact]
        public void ControllerTabs_ShowDevicesAfterSyncAndTheActionsAndEventTabs()
        {
            var (job, _) = LoggedIn();
            using (job)
            {
                AddByPin(job, "Shed");
                job.Do("pick ControllerList 0", "run ControllerCommandList.ShowDevicesCommand");
                var devices = job.WaitFor<ControllerDevicesViewModel>();
                Settle(job);
                // A newly claimed controller has no devices.
                Assert.Empty(devices.Devices);

                // A device paired meanwhile (on another phone) shows after synchronization.
                Mvx.Resolve<ITlsManager>().AddDeviceAsync(new DeviceForAddModel
                    { Controller = devices.Controller, Name = "Lamp", Type = DeviceType.Socket, SubType = DeviceSubType.Radio }).Wait();
                // Synchronization asks the server again, which brings the device added through
                // ITlsManager into the list.
                job.Do("call OnMenuItemSelected Synchronization");
                job.WaitUntil(() => devices.Devices.Any(d => d.Name == "Lamp"), "the synced device");

                // A reload that fails (storage, say) ends the refresh instead of leaving it spinning.
                var failing = new FailingDevicesViewModel();
                // If the command let the exception escape, Wait would throw and fail the test, so
                // passing shows the failure was handled and the refresh flag was cleared.
                failing.ReloadAsyncCommand.ExecuteAsync().Wait();
                Assert.False(failing.IsRefreshing);

                // Tab 2 holds the actions list and tab 3 the events, as the waits show; both load
                // empty for a new controller.
                job.Do("tab 2");
                var actions = job.WaitFor<ControllerActionsViewModel>();
                job.WaitUntil(() => !actions.IsRefreshing && actions.IsEmpty, "the actions tab");
                job.Do("tab 3");
                var events = job.WaitFor<ControllerEventsViewModel>();
                job.WaitUntil(() => !events.IsRefreshing && events.IsEmpty, "the event tab");
                // The header printed for the events screen names it as a tab of
                // ControllerViewModel.
                Assert.Contains("ControllerEventsViewModel (tab of ControllerViewModel)", Text(job));
            }
        }

        /// <summary>
        /// Nothing in the built app opens the controller settings screen or the USSD screen; opened
        /// as the platform would, they do what their code does (allowed phones stay in the app).
        /// </summary>
        [Fact]
        public void UnreachedSettingsScreens_SavePinSetLocationKeepPhonesAndSendUssd()
        {
            var (job, _) = LoggedIn();
            using (job)
            {
                var controller = AddByPin(job, "Attic").ControllerList.Single().Controller;
                // Opens the screen the way the platform would, with the controller as its
                // parameter.
                HostNavigation.Navigate(typeof(ControllerSettingsViewModel), controller);
                var settings = job.WaitFor<ControllerSettingsViewModel>();
                job.Do("run SaveSettingsCommand");
                // An empty phone fails the format check, so nothing is saved.
                Assert.Equal("Wrong phone number format", settings.PhoneError);
                // A phone without '+' passes; saving returns to the list, and the SMS PIN is read
                // back through ITlsManager.
                job.Do("set Phone 380501234567", "set SmsPin 1234", "run SaveSettingsCommand");
                job.WaitFor<ControllersViewModel>();
                Assert.Equal("1234", Mvx.Resolve<ITlsManager>().GetControllerAsync(controller).Result.SmsPin);

                HostNavigation.Navigate(typeof(ControllerSettingsViewModel), controller);
                job.WaitFor<ControllerSettingsViewModel>();
                job.Do("run LocationSettingsCommand");
                var location = job.WaitFor<LocationSettingsViewModel>();
                // The location is assigned on the view model directly rather than through a typed
                // "set".
                location.Location = new LocationModel { Latitude = 50.45, Longitude = 30.5 };
                job.Do("run SetLocationCommand");
                job.WaitFor<ControllerSettingsViewModel>();
                // The latitude is read back through ITlsManager.
                Assert.Equal(50.45, Mvx.Resolve<ITlsManager>().GetControllerAsync(controller).Result.Location.Latitude);

                job.Do("run AllowedPhonesCommand");
                var phones = job.WaitFor<ControllerSettingsAllowedPhonesViewModel>();
                // Adds a phone, then removes the first listed one after confirming.
                job.Do("set Phone +380509999999", "run AddPhoneCommand", "pick PhoneList 0", "run RemovePhoneCommand", "yes");
                // Five entries after one add and one removal means the list started with five; the
                // removed first one was +380500000001 and the new one is last.
                Assert.Equal(5, phones.PhoneList.Count);
                Assert.Equal("+380509999999", phones.PhoneList.Last().Phone);
                Assert.DoesNotContain(phones.PhoneList, p => p.Phone == "+380500000001");

                HostNavigation.Navigate(typeof(ControllerSendUssdViewModel), controller);
                var ussd = job.WaitFor<ControllerSendUssdViewModel>();
                job.Do("run SendUssdCommand");
                Assert.Equal("Enter the USSD code", ussd.UssdCodeError);
                job.Do("set UssdCode *100#", "run SendUssdCommand");
                // The USSD goes out as an SMS to the phone saved above, with the PIN then "*" then
                // the code: "1234" + "*" + "*100#" gives "1234**100#".
                Assert.Contains("SMS to +380501234567: 1234**100#", Text(job));
            }
        }

        private class SmsRecorder : ISmsManager
        {
            /// <summary>
            /// Each sent message is kept as the phone, a space, then the text.
            /// </summary>
            public readonly List<string> Sent = new List<string>();
            /// <summary>
            /// The test turns this off to check that nothing is sent when SMS is unsupported.
            /// </summary>
            public bool IsSupported { get; set; } = true;
            public void SendSmsMessage(string phone, string message) => Sent.Add($"{phone} {message}");
        }

        [Fact]
        public void ControllerSmsManager_PutsThePinFirstAndSendsNothingWithoutSms()
        {
            var sms = new SmsRecorder();
            var manager = new ControllerSmsManager(sms);
            manager.SendUssd("+380501234567", "1234", "*100#");
            manager.SendCode("+380501234567", "1234", "5");
            manager.ControllerAlarm("+380501234567", "1234", true);
            manager.ControllerAlarm("+380501234567", "1234", false);
            // Every message starts with the PIN; for example SendCode with PIN "1234" and code "5"
            // yields "1234#cod#5", and the two alarm calls differ only in their suffix.
            Assert.Equal(new[] { "+380501234567 1234**100#", "+380501234567 1234#cod#5", "+380501234567 1234#SF", "+380501234567 1234#CF" }, sms.Sent);

            sms.IsSupported = false;
            manager.SendUssd("+380501234567", "1234", "*100#");
            // The count stays at 4: with SMS unsupported the USSD call sends nothing.
            Assert.Equal(4, sms.Sent.Count);
        }

        [Fact]
        public async Task ControllerManager_SucceedsOnlyOnHttp200AndThrowsWhenNobodyAnswers()
        {
            // Reads JobHarness.Server only for the effect of that access, so the server exists
            // before the requests below.
            _ = JobHarness.Server;
            // A fresh container with a log registered, so anything resolving IMvxLog during these
            // calls finds one.
            MvvmCross.Platform.IoC.MvxSimpleIoCContainer.Initialize();
            Mvx.RegisterSingleton<IMvxLog>(new MvxConsoleLog());
            var manager = new ControllerManager(new CoreDiscoveryStub(), new MvxConsoleLog());
            Assert.False(await manager.SendPinAsync("127.0.0.1", "NOPIN1"));
            // Settings with an empty SSID are refused the same way and also give false.
            Assert.False(await manager.SendAccessPointSettingAsync(new AccessPointModel { IpAddress = "127.0.0.1" }, new AccessPointModel { Ssid = "", Password = "x" }));
            // Nothing listens on port 9, so the failed connection surfaces as HttpRequestException
            // instead of false.
            await Assert.ThrowsAsync<HttpRequestException>(() => manager.SendPinAsync("127.0.0.1:9", "ABC123"));
        }

        /// <summary>
        /// A discovery that finds nothing and ignores subscriptions, enough to construct
        /// ControllerManager.
        /// </summary>
        private class CoreDiscoveryStub : SmartHome.Camera.Abstractions.IDiscovery<ControllerDevice>
        {
            public IEnumerable<ControllerDevice> Devices => Enumerable.Empty<ControllerDevice>();
            public event EventHandler<SmartHome.Camera.Models.DiscoveryArgs<ControllerDevice>> DevicesUpdated { add { } remove { } }
            public void StartSearch() { }
            public void StopSearch() { }
            public void Refresh() { }
            public void Dispose() { }
        }
    }
}
