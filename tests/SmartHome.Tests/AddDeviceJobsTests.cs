/*
 * Drives the app's view models end to end through a JobHarness. The harness takes scripted
 * commands ("run", "set", "pick", "answer", "wait", "back", "show") and waits for screens on its
 * presenter, against a server reached through the static JobHarness.Server. Each UI test starts
 * with LogInWithController, which leaves the device list open. StartWizard and PickController are
 * chained steps, and each expects the screen that the previous step opened. The polling test calls
 * ITlsManager directly and tunes the server's WizardPolls. The MQTT theory swaps in BrokerLink, an
 * in-memory IMqttService, so topics and message parsing are checked without a broker.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MvvmCross.Platform;
using MvvmCross.Platform.Logging;
using SmartHome.Core.Abstractions;
using SmartHome.Core.Common.Enums;
using SmartHome.Core.Implementations;
using SmartHome.Core.Models;
using SmartHome.Core.Models.Json;
using SmartHome.Core.ViewModels;
using SmartHome.Core.ViewModels.Codes;
using SmartHome.Core.ViewModels.Controllers;
using SmartHome.Core.ViewModels.Devices;
using Xunit;

namespace SmartHome.Tests
{
    /// <summary>
    /// Adding a device (manually, by the wizard, by QR code) and learning its codes over MQTT,
    /// typed through the host; then the wizard polling and MQTT message rules they rest on.
    /// </summary>
    public class AddDeviceJobsTests
    {
        /// <summary>
        /// Logs a new user in, adds a controller by PIN (the stand-in controller claims it), opens
        /// Home once (which keeps the controller locally) and then the device list. Returns the controller id.
        /// </summary>
        private static int LogInWithController(JobHarness job)
        {
            job.SignUpAndLogIn();
            job.Do("call Menu.Navigate Controllers");
            job.WaitFor<ControllersViewModel>();
            // The PIN read from the add-controller screen is passed to the server, which claims it
            // and returns the new controller's id.
            var controllerId = JobHarness.Server.ClaimControllerPin(job.OpenAddControllerPin());
            job.Do("call Menu.Navigate Home");
            // This polls the local data provider until it returns at least one controller; a null
            // result counts as not yet. .Result blocks the polling thread on each check.
            job.WaitUntil(() => Mvx.Resolve<IDataProvider>().GetControllersAsync().Result?.Any() == true, "the controller kept on the phone");
            job.Do("call Menu.Navigate Devices");
            job.WaitFor<DevicesViewModel>();
            return controllerId;
        }

        /// <summary>Picks the (only) online controller on the selector the add screen opens.</summary>
        private static void PickController(JobHarness job)
        {
            // The wait needs a non-empty list, because selecting index 0 before the controllers
            // load would pick nothing.
            job.WaitFor<ControllerSelectorViewModel>(vm => vm.Controllers?.Any() == true);
            job.Do("set SelectedController 0", "run NextCommand");
        }

        /// <summary>Wizard add of the type at <paramref name="typeIndex"/> in the wizard type list, up to its next screen.</summary>
        private static void StartWizard(JobHarness job, string name, int typeIndex)
        {
            job.Do("run AddDeviceCommand");
            job.WaitFor<DeviceChooseAddViewModel>();
            job.Do("run WizardCommand");
            job.WaitFor<DeviceAddViewModel>();
            job.Do($"set DeviceModel.Name {name}", "run SelectDeviceTypeCommand");
            job.WaitFor<DeviceSelectWizardTypeViewModel>();
            job.Do($"run DeviceTypeClickCommand {typeIndex}");
            // Waiting for a non-null Type separates this return to DeviceAddViewModel from the
            // first one, when no type was set yet.
            job.WaitFor<DeviceAddViewModel>(vm => vm.DeviceModel.Type != null);
            job.Do("run AddDeviceCommand");
            PickController(job);
        }

        [Fact]
        public void ManualAdd_ThenACodeHeardOverMqttIsLearnedAndBlinksWhenPressed()
        {
            using var job = new JobHarness();
            var controllerId = LogInWithController(job);
            job.Do("run AddDeviceCommand");
            job.WaitFor<DeviceChooseAddViewModel>();
            job.Do("run ManualCommand");
            var add = job.WaitFor<DeviceAddViewModel>();
            job.Do("run AddDeviceCommand");
            // Submitting an empty form must report both problems. The name error appears on the
            // view model, and the missing type appears only in the harness output.
            Assert.Equal("Enter the name", add.NameError);
            Assert.Contains("! Select a device type", job.Output.ToString());

            job.Do("set DeviceModel.Name Hall remote", "run SelectDeviceTypeCommand");
            job.WaitFor<DeviceSelectTypeViewModel>();
            // Index 3 must be a type with sub-types, since the next wait requires
            // AvailableDeviceSubType. Sub-type 0 must be Radio, as the wait after it checks.
            job.Do("run DeviceTypeClickCommand 3");
            job.WaitFor<DeviceAddViewModel>(vm => vm.AvailableDeviceSubType);
            job.Do("run SelectDeviceSubTypeCommand");
            job.WaitFor<DeviceSelectSubTypeViewModel>();
            job.Do("run DeviceTypeClickCommand 0");
            job.WaitFor<DeviceAddViewModel>(vm => vm.DeviceModel.SubType == DeviceSubType.Radio);
            job.Do("run AddDeviceCommand");
            PickController(job);
            job.WaitFor<CodeAddInfoViewModel>();
            job.Do("run StartCommand");
            job.WaitFor<CodeScanViewModel>();

            // The controller hears an unknown code; repeated until the screen has subscribed.
            job.WaitUntil(() =>
            {
                // Each attempt publishes one unknown code and gives the screen up to a second to
                // move on. Publishing again covers a code sent before CodeScanViewModel had
                // subscribed.
                JobHarness.Server.PublishUnknownCodeAsync(controllerId).Wait();
                return SpinWait.SpinUntil(() => job.Presenter.Top is CodeSuccessAddedViewModel, 1000);
            }, "the heard code added");
            // Exactly one code is expected, so repeated publishes must not pile up extra codes on
            // the success screen.
            var added = job.WaitFor<CodeSuccessAddedViewModel>(vm => vm.Codes.Count == 1);
            Assert.Equal("Unnamed code", added.Codes[0].Code.Name);

            job.Do("pick Codes 0", "run ExecuteCommand");
            // Executing the picked code must make it blink, and the harness output must report
            // that the code was sent.
            job.WaitUntil(() => added.Codes[0].Blink, "the pressed code blinking");
            Assert.Contains("! Code sent", job.Output.ToString());

            job.Do("show", "run DoneCommand");
            var codes = job.WaitFor<DeviceCodesViewModel>(vm => vm.Codes?.Count == 1);
            Assert.Equal("Hall remote", codes.Device.Name);
        }

        [Fact]
        public void Wizard_CreatesASocketThatItTeachesItsTwoCodes_AndAWeatherStationByNumber()
        {
            using var job = new JobHarness();
            LogInWithController(job);
            // Index 6 must be the socket entry, which the Socket type asserted below confirms. The
            // learn screen then has to show two codes before learning starts.
            StartWizard(job, "Plug", 6);
            job.WaitFor<CodeWizardAddInfoViewModel>();
            job.Do("run StartCommand");
            job.WaitFor<DeviceLearnViewModel>(vm => vm.Codes?.Count == 2);
            job.Do("run LearnCommand");
            var steps = job.WaitFor<DeviceLearnByStepViewModel>();
            var first = steps.StepInfoString;
            job.Do("run NextCommand");
            // A change in StepInfoString is the only sign that the first NextCommand reached the
            // second step. The second NextCommand returns to DeviceLearnViewModel.
            job.WaitUntil(() => steps.StepInfoString != first, "the second learning step");
            job.Do("run NextCommand");
            job.WaitFor<DeviceLearnViewModel>();
            job.Do("run DoneCommand");
            Assert.Equal(DeviceType.Socket, job.WaitFor<DeviceCodesViewModel>(vm => vm.Codes?.Count == 2).Device.Type);

            job.Do("back");
            job.WaitFor<DevicesViewModel>();
            // Index 8 must be the weather-station entry. MeteoClickCommand 0 then takes the first
            // meteo number the selector lists.
            StartWizard(job, "Meteo", 8);
            job.WaitFor<DeviceMeteoAddInfoViewModel>();
            job.Do("run StartCommand");
            job.WaitFor<DeviceMeteoSelectViewModel>(vm => vm.Meteos?.Any() == true);
            job.Do("run MeteoClickCommand 0");
            Assert.Equal("Meteo", job.WaitFor<DeviceWeatherStationViewModel>().Device.Name);
        }

        [Fact]
        public void QrCode_PrefillsTheWizard_AndTheSensorIsCreatedOnTheScanScreen()
        {
            using var job = new JobHarness();
            LogInWithController(job);
            job.Do("run AddDeviceCommand");
            job.WaitFor<DeviceChooseAddViewModel>();
            job.Do("run ScanQrCodeCommand");
            job.WaitFor<DeviceScanQrCodeViewModel>();
            // Text that is not a device code must leave the scan screen on top. The 300 ms wait
            // gives any wrong navigation time to happen before the check.
            job.Do("run NextCommand", "answer not a device code", "wait 300");
            Assert.IsType<DeviceScanQrCodeViewModel>(job.Presenter.Top);

            // The JSON after the question mark carries Type 0, which the asserts below expect to
            // become a wizard-added door sensor.
            job.Do("run NextCommand", "answer https://example.com/add?{\"Type\":0,\"SubType\":1,\"ConnectType\":0,\"DeviceId\":7}");
            var add = job.WaitFor<DeviceAddViewModel>();
            Assert.True(add.DeviceModel.IsWizard);
            Assert.Equal(DeviceType.DoorSensor, add.DeviceModel.Type);
            job.Do("run AddDeviceCommand");
            PickController(job);
            job.WaitFor<CodeWizardAddInfoViewModel>();
            job.Do("run StartCommand");
            job.WaitFor<CodeSuccessAddedViewModel>();
            job.Do("run DoneCommand");

            var device = job.WaitFor<DeviceCodesViewModel>().Device;
            Assert.Equal(DeviceType.DoorSensor, device.Type);
            // No name was entered in this flow, so "Door sensor" must come from the QR prefill.
            Assert.Equal("Door sensor", device.Name);
        }

        [Fact]
        public async Task WizardPolling_RetriesWhileNotReady_GivesUpAfter20Seconds_AndStopsAtOnceOnOtherErrors()
        {
            using var job = new JobHarness();
            LogInWithController(job);
            var tls = Mvx.Resolve<ITlsManager>();
            var controller = (await tls.GetControllersAsync()).Single();
            try
            {
                // The server answers not-ready five times before the device appears, so each add
                // has to keep polling past those answers.
                JobHarness.Server.WizardPolls = 5;
                var siren = await tls.AddWizardDeviceAsync(controller, "Siren", WizardType.Alarm);
                Assert.Equal("Siren", siren.Name);
                Assert.Equal(DeviceType.Camera, (await tls.AddWizardDeviceAsync(controller, "Camera", WizardType.Camera)).Type);

                // With int.MaxValue the server never finishes, so the add must give up by itself
                // and return null. The 20 to 30 second range leaves room for the last poll beyond
                // the limit. The manager must still report online afterwards.
                JobHarness.Server.WizardPolls = int.MaxValue;
                var clock = Stopwatch.StartNew();
                Assert.Null(await tls.AddWizardDeviceAsync(controller, "Never", WizardType.Alarm));
                Assert.InRange(clock.Elapsed.TotalSeconds, 20, 30);
                Assert.True(tls.IsOnline);

                // The controller goes away while polling: check-response then answers another error.
                var adding = tls.AddWizardDeviceAsync(controller, "Gone", WizardType.Alarm);
                // The delay lets the add reach its polling loop before the controller is removed.
                await Task.Delay(300);
                Assert.True(await tls.RemoveControllerAsync(controller));
                clock.Restart();
                // A null result within 5 seconds shows that the add stopped on the other error
                // rather than on the 20 second limit. That path is expected to turn IsOnline
                // false.
                JobHarness.Server.WizardPolls = 0;
                Assert.Null(await adding);
                Assert.InRange(clock.Elapsed.TotalSeconds, 0, 5);
                Assert.False(tls.IsOnline);
            }
            finally
            {
                // The server is reached statically, so its poll count is set back to 2 whatever
                // the outcome, for the tests that follow.
                JobHarness.Server.WizardPolls = 2;
            }
        }

        /// <summary>
        /// Records subscriptions in the order they are made, and Receive lets a test push a message
        /// as if the broker had delivered it. ConnectAsync only sets IsConnected, and
        /// ConnectionClosed discards its handlers, so a disconnect is never reported.
        /// </summary>
        private class BrokerLink : IMqttService
        {
            public readonly List<string> Topics = new List<string>();
            public bool IsConnected { get; private set; }
            public event EventHandler ConnectionClosed { add { } remove { } }
            public event EventHandler<MqttMessage> MqttMessageReceived;
            public Task ConnectAsync(string login, string password, string clientId = "") { IsConnected = true; return Task.CompletedTask; }
            public Task DisconnectAsync() => Task.CompletedTask;
            public void Subscribe(string topic, byte qos = 0) => Topics.Add(topic);
            public void Unsubscribe(string topic) => Topics.Remove(topic);
            public void Receive(string topic, string message) => MqttMessageReceived?.Invoke(this, new MqttMessage { Topic = topic, Message = message });
        }

        /// <summary>
        /// The last three rows expect no event. A payload with an Error, a null Data and a topic
        /// that was not subscribed to must each be dropped silently.
        /// </summary>
        [Theory]
        [InlineData("recent", "{\"Error\":null,\"Data\":{\"Id\":501,\"ControllerId\":7,\"DeviceType\":3,\"DeviceSubType\":1}}", "unknown 501 on 7, RemoteControl Radio")]
        [InlineData("event/rc", "{\"Data\":{\"code_id\":3,\"device_id\":12,\"controller_id\":7}}", "code 3 of device 12 on 7")]
        [InlineData("recent", "{\"Error\":{\"Message\":\"ERROR_1005\"},\"Data\":{\"Id\":501}}", "")]
        [InlineData("event/rc", "{\"Data\":null}", "")]
        [InlineData("event/other", "{\"Data\":{\"code_id\":3}}", "")]
        public void MqttMessages_BecomeUnknownCodesAndCodePresses_OnTheUsersTopics(string topic, string message, string expected)
        {
            var broker = new BrokerLink();
            var manager = new MidetixMqttManager(broker, new ParserProvider(), new MvxConsoleLog());
            var seen = new List<string>();
            manager.UnknownCodeAdded += (s, c) => seen.Add($"unknown {c.Id} on {c.ControllerId}, {c.DeviceType} {c.DeviceSubType}");
            manager.CodeInvoked += (s, c) => seen.Add($"code {c.ExternalId} of device {c.DeviceId} on {c.ControllerId}");
            manager.ConnectAsync(new LoginModel { Login = "anna@example.com", Password = "secret1" }).Wait();
            manager.SubscribeToUnknownCode();
            manager.SubscribeToCodeInvoke();
            // Both topics sit under /users/<login>/in/, in the same order as the two Subscribe
            // calls.
            Assert.Equal(new[] { "/users/anna@example.com/in/recent", "/users/anna@example.com/in/event/rc" }, broker.Topics);

            broker.Receive("/users/anna@example.com/in/" + topic, message);

            // Joining with "; " makes an extra or duplicated event fail the row, as well as a
            // missing one.
            Assert.Equal(expected, string.Join("; ", seen));
        }
    }
}
