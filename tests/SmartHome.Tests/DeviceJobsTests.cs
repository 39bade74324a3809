/*
 * Drives the whole app through JobHarness's typed console commands against a StubServer, covering
 * home widgets, pin and unpin, device lists by category, sending and renaming codes, offline SMS,
 * renaming and deleting devices, and charts. Each test builds its own user, controller and devices
 * with Setup, which mixes app screens (sign-up, PIN) with direct HTTP calls to the server's API
 * through Api. Progress is watched by polling the presenter's top screen or the harness output for
 * lines starting with "!". Tests that stop the server use OwnServer, so the shared
 * JobHarness.Server stays up for the rest.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using SmartHome.Core.Common.Enums;
using SmartHome.Core.Models;
using SmartHome.Core.ViewModels;
using SmartHome.Core.ViewModels.Controllers;
using SmartHome.Core.ViewModels.Devices;
using Xunit;

namespace SmartHome.Tests
{
    /// <summary>
    /// Dashboard and device jobs (home widgets, pin/unpin, device lists, button codes, rename and
    /// delete, charts) and the rules they rest on, typed through the host.
    /// </summary>
    public class DeviceJobsTests
    {
        /// <summary>
        /// Signs up (unless signed in), adds a controller by PIN on the app's screens (the stand-in claims it) and
        /// adds devices with codes as the app's add-device screens post them. Returns the device ids.
        /// </summary>
        private static int[] Setup(JobHarness job, StubServer.StubServer server, string phone = null, params (string Name, DeviceType Type, int Codes)[] devices)
        {
            // A test that has already signed in, such as Home_NoControllersOrOffline, keeps its
            // user.
            if (job.Email == null)
                job.SignUpAndLogIn();
            job.Do("call Menu.Navigate Controllers");
            job.WaitFor<ControllersViewModel>();
            // The server claims the PIN shown on the add-controller screen and returns the new
            // controller's id.
            var controllerId = server.ClaimControllerPin(job.OpenAddControllerPin());
            // Logs in straight against the API with the same "secret1" password SignUpAndLogIn
            // uses by default, to get a token for the device calls.
            var token = (string)Api(server, "login", "email", job.Email, "password", "secret1")["Token"];
            // A phone registers that number with PIN 4321 for the controller; the offline test
            // expects the SMS to start with this PIN.
            if (phone != null)
                Api(server, "ctrl/addpin", "token", token, "controller_id", $"{controllerId}", "phone", phone, "pin", "4321");
            // ToArray runs the lambda at once, so devices are created in the given order before
            // the app reloads.
            var ids = devices.Select(d =>
            {
                var id = (int)Api(server, "device/add-device", "token", token, "controller_id", $"{controllerId}", "name", d.Name,
                    "type_id", $"{(int)d.Type}", "family", "DEVICE_FAMILY_RADIO")["device_id"];
                for (var i = 0; i < d.Codes; i++)
                {
                    // The server publishes a code for this controller and device type and returns
                    // its id, which is then bound to the device as "Code 1", "Code 2" and so on.
                    var code = server.PublishUnknownCodeAsync(controllerId, (int)d.Type).GetAwaiter().GetResult();
                    Api(server, "device/set-code-to-device", "token", token, "device_id", $"{id}", "code_id", $"{code}", "name", $"Code {i + 1}");
                }
                return id;
            }).ToArray();
            // The home screen keeps the controllers in SQLite, where the device list reads them.
            job.Do("back", "call Menu.Navigate Home");
            // Waiting until refreshing ends with WidgetList set makes sure the controllers are
            // stored before a device list is opened.
            job.WaitFor<HomeViewModel>(home => !home.IsRefreshing && home.WidgetList != null);
            return ids;
        }

        /// <summary>
        /// fields alternate name and value; integer division pairs them, so an odd trailing entry
        /// is ignored.
        /// </summary>
        private static JToken Api(StubServer.StubServer server, string path, params string[] fields)
        {
            using var http = new HttpClient();
            var form = new FormUrlEncodedContent(Enumerable.Range(0, fields.Length / 2).Select(i => new KeyValuePair<string, string>(fields[2 * i], fields[2 * i + 1])));
            // Posts the form to ApiUrl + path + "/" and parses the reply as a JSON object.
            var reply = JObject.Parse(http.PostAsync(server.ApiUrl + path + "/", form).GetAwaiter().GetResult().Content.ReadAsStringAsync().GetAwaiter().GetResult());
            // A non-null Error fails the test with the path and the whole reply as its message.
            Assert.True(reply["Error"].Type == JTokenType.Null, $"{path}: {reply}");
            return reply["Data"];
        }

        private static DevicesViewModel DeviceList(JobHarness job, int count)
        {
            job.Do("call Menu.Navigate Devices");
            // The list counts only once refreshing has ended and the expected number of devices is
            // shown.
            return job.WaitFor<DevicesViewModel>(list => !list.IsRefreshing && list.Devices.Count == count);
        }

        /// <summary>A stand-in of its own, so the test can take the network away; the app reads the API address when it starts.</summary>
        private sealed class OwnServer : IDisposable
        {
            public StubServer.StubServer Server { get; } = StubServer.StubServer.StartAsync(0, 0, false, null).GetAwaiter().GetResult();
            public JobHarness Job { get; }

            public OwnServer()
            {
                // Touching the shared server first makes its lazy start, which writes its own
                // environment settings, happen now and not over this server's settings later.
                _ = JobHarness.Server;
                // This server's settings must be in the environment before JobHarness starts the
                // app.
                foreach (var setting in Server.Environment)
                    Environment.SetEnvironmentVariable(setting.Key, setting.Value);
                Job = new JobHarness();
            }

            public void Dispose()
            {
                // The app is paused before its server stops, and the shared server's settings are
                // written back so later harnesses reach it again.
                Job.Dispose();
                Server.StopAsync().GetAwaiter().GetResult();
                foreach (var setting in JobHarness.Server.Environment)
                    Environment.SetEnvironmentVariable(setting.Key, setting.Value);
            }
        }

        [Fact]
        public void HomeWidgets_ShowLastReadings_SendACode_AndAreRemoved()
        {
            using var job = new JobHarness();
            // Three devices: a remote with one code, a weather station and an electricity meter,
            // in that order.
            var ids = Setup(job, JobHarness.Server, null, ("TV", DeviceType.RemoteControl, 1), ("Garden", DeviceType.WeatherStation, 0), ("Meter", DeviceType.Electro, 0));
            DeviceList(job, 3);
            for (var i = 0; i < 3; i++)
            {
                job.Do($"run DeviceLongClickAsyncCommand {i}");
                // After pin i there are i + 1 messages, so splitting gives i + 2 pieces; for i = 0
                // that is 2.
                job.WaitUntil(() => job.Output.ToString().Split("! Added to home").Length == i + 2, $"pin {i}");
            }

            job.Do("call Menu.Navigate Home");
            var home = job.WaitFor<HomeViewModel>(h => h.WidgetList?.Count == 3);
            var meteo = home.WidgetList.OfType<WidgetMeteoModel>().Single();
            Assert.NotNull(meteo.UpdateTime);
            Assert.InRange(meteo.Temperature, 10, 30);
            // The 12 V supply voltage is the reading the server reports for the meter.
            Assert.Equal(12, home.WidgetList.OfType<WidgetElectroModel>().Single().SupplyVoltage);
            Assert.Equal("Code 1", home.WidgetList.OfType<WidgetDeviceModel>().Single().Codes.Single().Name);

            job.Do("pick WidgetList 0", "run CodeClickCommand 0");
            job.WaitUntil(() => job.Output.ToString().Contains("! Code sent"), "code sent");

            // Answering "no" to the confirmation keeps all three widgets, checked at once.
            job.Do("pick WidgetList 1", "run WidgetCommandList.RemoveCommand", "no");
            Assert.Equal(3, home.WidgetList.Count);
            job.Do("pick WidgetList 1", "run WidgetCommandList.RemoveCommand", "yes");
            job.WaitUntil(() => home.WidgetList.Count == 2, "widget removed");
            job.Do("call Menu.Navigate Home");
            // h != home makes the wait pass only for a newly shown Home screen, not the one
            // already on top.
            home = job.WaitFor<HomeViewModel>(h => h != home && h.WidgetList?.Count == 2);
            // The widget removed at index 1 is expected to be the weather station, ids[1].
            Assert.DoesNotContain(home.WidgetList, w => w.Id == ids[1]);
        }

        [Fact]
        public void PinOnHome_FromAllDevices_UnpinFromACategory()
        {
            using var job = new JobHarness();
            Setup(job, JobHarness.Server, null, ("TV", DeviceType.RemoteControl, 1));
            DeviceList(job, 1);
            // A long click toggles the pin: here from the all-devices list, below from the
            // RemoteControls category.
            job.Do("run DeviceLongClickAsyncCommand 0");
            job.WaitUntil(() => job.Output.ToString().Contains("! Added to home"), "pinned");
            job.Do("call Menu.Navigate Home");
            job.WaitFor<HomeViewModel>(h => h.WidgetList?.SingleOrDefault()?.Name == "TV");

            job.Do("call Menu.Navigate RemoteControls");
            job.WaitFor<RemoteControlsViewModel>(list => list.Devices.Count == 1);
            job.Do("run DeviceLongClickAsyncCommand 0");
            job.WaitUntil(() => job.Output.ToString().Contains("! Removed from home"), "unpinned");
            job.Do("call Menu.Navigate Home");
            job.WaitFor<HomeViewModel>(h => !h.IsRefreshing && h.IsEmpty);
        }

        [Fact]
        public void BrowseDevices_AllOrByCategory()
        {
            using var job = new JobHarness();
            Setup(job, JobHarness.Server, null, ("Hall", DeviceType.MotionSensor, 0), ("TV", DeviceType.RemoteControl, 0), ("Plug", DeviceType.Socket, 0), ("Tap", DeviceType.WaterTap, 0));
            // The all-devices list keeps creation order, while each category list shows only its
            // own type.
            Assert.Equal(new[] { "Hall", "TV", "Plug", "Tap" }, DeviceList(job, 4).Devices.Select(d => d.Name));

            job.Do("call Menu.Navigate Sensors");
            Assert.Equal("Hall", job.WaitFor<SensorsViewModel>(list => list.Devices.Count > 0).Devices.Single().Name);
            job.Do("call Menu.Navigate Sockets");
            Assert.Equal("Plug", job.WaitFor<SocketsViewModel>(list => list.Devices.Count > 0).Devices.Single().Name);
            job.Do("call Menu.Navigate Taps");
            Assert.Equal("Tap", job.WaitFor<TapsViewModel>(list => list.Devices.Count > 0).Devices.Single().Name);
            job.Do("run DeviceClickCommand 0");
            Assert.Equal("Tap", job.WaitFor<DeviceCodesViewModel>().Device.Name);
        }

        [Fact]
        public void DeviceCodes_SendAndRename()
        {
            using var job = new JobHarness();
            Setup(job, JobHarness.Server, null, ("TV", DeviceType.RemoteControl, 2));
            DeviceList(job, 1);
            job.Do("run DeviceClickCommand 0");
            job.WaitFor<DeviceCodesViewModel>(codes => !codes.IsRefreshing && codes.Codes.Count == 2);
            job.Do("run CodeClickCommand 0");
            job.WaitUntil(() => job.Output.ToString().Contains("! Code sent"), "code sent");

            // Code 1 enters edit mode and is picked, and its EditName is set before saving.
            job.Do("run CodeEditModeCommand 1", "pick Codes 1", "set Code.EditName Volume", "run SaveCommand");
            job.WaitUntil(() => job.Output.ToString().Contains("! Code saved"), "code saved");
            job.Do("back", "run DeviceClickCommand 0");
            // The stored codes are listed first; the server's list then stamps each with a fresh UpdateId.
            var reopened = job.WaitFor<DeviceCodesViewModel>(codes => !codes.IsRefreshing && codes.Codes.Count == 2 && codes.Codes.All(c => c.Code.UpdateId != Guid.Empty));
            Assert.Equal(new[] { "Code 1", "Volume" }, reopened.Codes.Select(c => c.Code.Name));
        }

        [Fact]
        public void DeviceCodes_Offline_GoBySms()
        {
            using var own = new OwnServer();
            var job = own.Job;
            // The phone number is needed for the SMS fallback.
            Setup(job, own.Server, "380501234567", ("TV", DeviceType.RemoteControl, 1));
            DeviceList(job, 1);
            job.Do("run DeviceClickCommand 0");
            // The screen is kept so the code's ExternalId can be read for the expected SMS text.
            var screen = job.WaitFor<DeviceCodesViewModel>(codes => !codes.IsRefreshing && codes.Codes.Count == 1);
            own.Server.StopAsync().GetAwaiter().GetResult();

            // With the server stopped the first press only reports a failure; the test expects the
            // offline question on the second press.
            job.Do("run CodeClickCommand 0");
            job.WaitUntil(() => job.Output.ToString().Contains("! Could not send the code"), "send failed");
            job.Do("run CodeClickCommand 0");
            job.WaitUntil(() => job.Output.ToString().Contains("? Send the code in offline mode? [yes/no]"), "offline question");
            job.Do("yes");
            // The SMS goes to the number with a "+" prefix as PIN, "#cod#" and the code's
            // ExternalId.
            job.WaitUntil(() => job.Output.ToString().Contains($"SMS to +380501234567: 4321#cod#{screen.Codes[0].Code.ExternalId}"), "SMS sent");
        }

        [Fact]
        public void Device_RenameAndDelete()
        {
            using var job = new JobHarness();
            Setup(job, JobHarness.Server, null, ("TV", DeviceType.RemoteControl, 0), ("Radio", DeviceType.RemoteControl, 0));
            DeviceList(job, 2);
            job.Do("run DeviceClickCommand 0");
            job.WaitFor<DeviceCodesViewModel>();
            job.Do("run EditAsyncCommand");
            var edit = job.WaitFor<DeviceUpdateViewModel>();
            // The trailing space sets an empty name, and the validation error is set by the time
            // SaveCommand returns.
            job.Do("set Device.Name ", "run SaveCommand");
            Assert.Equal("Enter the name", edit.NameError);
            job.Do("set Device.Name Kitchen TV", "run SaveCommand");
            job.WaitFor<DeviceCodesViewModel>();
            job.Do("back");
            job.WaitFor<DevicesViewModel>(list => !list.IsRefreshing && list.Devices[0].Name == "Kitchen TV");

            job.Do("run DeviceClickCommand 1");
            job.WaitFor<DeviceCodesViewModel>(codes => codes.Device.Name == "Radio");
            // "yes" confirms the delete, after which the app returns to the device list.
            job.Do("run DeleteAsyncCommand", "yes");
            job.WaitFor<DevicesViewModel>();
            Assert.Equal(new[] { "Kitchen TV" }, DeviceList(job, 1).Devices.Select(d => d.Name));
        }

        [Fact]
        public void Charts_WeatherAndElectricity()
        {
            using var job = new JobHarness();
            Setup(job, JobHarness.Server, null, ("Garden", DeviceType.WeatherStation, 0), ("Meter", DeviceType.Electro, 0));
            DeviceList(job, 2);
            job.Do("run DeviceClickCommand 0");
            // The weather station's screen shows five charts, in the order asserted below.
            var weather = job.WaitFor<DeviceWeatherStationViewModel>(w => w.GraphList.Count == 5);
            Assert.Equal(new[] { "Temperature", "Humidity", "Illumination", "Pressure", "Voltage" }, weather.GraphList.Select(g => g.Title));
            job.Do("back", "run DeviceClickCommand 1");
            var electro = job.WaitFor<DeviceElectroViewModel>(e => e.GraphList.Count == 2);
            Assert.Equal(new[] { "Voltage", "Supply voltage" }, electro.GraphList.Select(g => g.Title));
            // LastValue.Item2 of the supply voltage chart is the meter's 12 V reading.
            Assert.Equal(12, electro.GraphList[1].LastValue.Item2);
        }

        // ---------------------------------------------------------------- rules

        [Fact]
        public void DeviceScreen_IsChosenByDeviceType()
        {
            using var job = new JobHarness();
            job.SignUpAndLogIn();
            var list = DeviceList(job, 0);
            foreach (var (type, screen) in new[] { (DeviceType.WeatherStation, typeof(DeviceWeatherStationViewModel)), (DeviceType.Electro, typeof(DeviceElectroViewModel)),
                (DeviceType.BoilerAriston, typeof(DeviceBoilerViewModel)), (DeviceType.MotionSensor, typeof(DeviceCodesViewModel)), (DeviceType.Other, typeof(DeviceCodesViewModel)) })
            {
                // The command runs directly with a device the server does not know, so only TypeId
                // chooses the screen; both MotionSensor and Other open the codes screen.
                list.DeviceClickCommand.Execute(new DeviceModel { Id = 1, Name = "x", TypeId = (int)type });
                job.WaitUntil(() => job.Presenter.Top?.GetType() == screen, $"{screen.Name} for {type}");
                // Going back to the list before the next type keeps one device screen on the stack
                // at a time.
                job.Do("back");
                job.WaitFor<DevicesViewModel>();
            }
        }

        /// <summary>
        /// Home without controllers, or once a call has failed, gives way to the controller list;
        /// a widget's code pressed with the server gone sends nothing (the device lookup fails first).
        /// </summary>
        [Fact]
        public void Home_NoControllersOrOffline()
        {
            using var own = new OwnServer();
            var job = own.Job;
            job.SignUpAndLogIn();
            // A new user lands on the controller list; asking for Home then shows another
            // controller list, and no Home screen stays on the stack.
            var controllers = job.WaitFor<ControllersViewModel>();
            job.Do("call Menu.Navigate Home");
            controllers = job.WaitFor<ControllersViewModel>(c => c != controllers);
            Assert.DoesNotContain(job.Presenter.Screens, s => s is HomeViewModel);

            // Setup skips sign-up, since Email is already set.
            Setup(job, own.Server, null, ("TV", DeviceType.RemoteControl, 1));
            DeviceList(job, 1);
            job.Do("run DeviceLongClickAsyncCommand 0");
            job.WaitUntil(() => job.Output.ToString().Contains("! Added to home"), "pinned");
            job.Do("call Menu.Navigate Home");
            job.WaitFor<HomeViewModel>(h => h.WidgetList?.Count == 1);
            own.Server.StopAsync().GetAwaiter().GetResult();
            // Only output written after the press is checked, so earlier "Code sent" lines don't
            // count.
            var before = job.Output.ToString().Length;
            // The one-second wait gives the press time to fail before the output is read.
            job.Do("pick WidgetList 0", "run CodeClickCommand 0", "wait 1000");
            var after = job.Output.ToString().Substring(before);
            Assert.DoesNotContain("Code sent", after);
            Assert.DoesNotContain("offline mode", after);
            Assert.DoesNotContain("SMS to", after);

            // With the server gone, Home fails to load and hands over to a new controller list.
            job.Do("call Menu.Navigate Home");
            job.WaitFor<ControllersViewModel>(c => c != controllers);
        }
    }
}
