/*
 * Tests for climate, events, messages, rooms and actions drive the app through JobHarness by typed
 * commands, and set up server data through Api, which logs in as the test user with HTTP form
 * posts and calls the server's web API directly. LogInWithController signs up, has the server
 * claim a controller named from the account's email and waits until the phone stores it; AddSocket
 * and PressCode use that controller's id to pair a socket and record code presses. OpenBoiler
 * continues to the climate screen and NewThread starts a support thread. Two tests check rules
 * without the UI: which boiler modes enable the set-point commands, and how many values a picker
 * lists.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Text;
using MvvmCross.Platform;
using Newtonsoft.Json.Linq;
using SmartHome.Boiler.Common.Enums;
using SmartHome.Core.Abstractions;
using SmartHome.Core.Common.Enums;
using SmartHome.Core.Models;
using SmartHome.Core.ViewModels;
using SmartHome.Core.ViewModels.Actions;
using SmartHome.Core.ViewModels.Controllers;
using SmartHome.Core.ViewModels.Messages;
using Xunit;

namespace SmartHome.Tests
{
    /// <summary>
    /// Climate, events, messages, rooms and actions jobs typed through the host, and the rules
    /// they rest on (boiler modes and set-point lists, event paging).
    /// </summary>
    public class MiscJobsTests
    {
        /// <summary>The user's controller: named after the account, as the stand-in hands a claimed name's controller over.</summary>
        private static string Hub(JobHarness job) => "Hub" + job.Email.Substring(4, 8);

        /// <summary>Logs a new user in and adds a controller by PIN (the stand-in claims it); Home keeps it on the phone.</summary>
        private static int LogInWithController(JobHarness job)
        {
            job.SignUpAndLogIn();
            // The add-controller PIN screen is opened from the controller list, so the list is
            // shown first.
            job.Do("call Menu.Navigate Controllers");
            job.WaitFor<ControllersViewModel>();
            // The server returns the claimed controller's id, which the API calls in the tests
            // need.
            var id = JobHarness.Server.ClaimControllerPin(job.OpenAddControllerPin(), Hub(job));
            job.Do("call Menu.Navigate Home");
            // A null result counts as not yet, since null == true is false.
            job.WaitUntil(() => Mvx.Resolve<IDataProvider>().GetControllersAsync().Result?.Any() == true, "the controller kept on the phone");
            return id;
        }

        /// <summary>A call to the stand-in's web API under the user's own token, as the app makes it; returns Data.</summary>
        private static JToken Api(JobHarness job, string path, string form)
        {
            // The client is disposed when the method returns.
            using var http = new HttpClient();
            // Blocks on both the post and the body read, so every call is synchronous.
            string Post(string p, string f) => http.PostAsync(JobHarness.Server.ApiUrl + p,
                new StringContent(f, Encoding.UTF8, "application/x-www-form-urlencoded")).Result.Content.ReadAsStringAsync().Result;
            // Logs in again on every call with the account's email and "secret1" and takes
            // Data.Token from the reply.
            var token = JObject.Parse(Post("login", $"email={job.Email}&password=secret1"))["Data"]["Token"];
            var data = JObject.Parse(Post(path, $"token={token}&{form}"))["Data"];
            // A JSON null Data becomes a C# null, so callers can test for "nothing yet" with ?.
            // and null checks, as AddSocket's polling does.
            return data?.Type == JTokenType.Null ? null : data;
        }

        /// <summary>A socket with two codes from the pairing wizard; returns its external id.</summary>
        private static int AddSocket(JobHarness job, int controllerId)
        {
            var codes = Api(job, "wizard/create-codes", $"controller_id={controllerId}&socket=1")["Response"];
            var run = Api(job, "wizard/create-socket", $"controller_id={controllerId}&device_name=Lamp&code_1={codes["code_1"]}&code_2={codes["code_2"]}");
            JToken device = null;
            // Polls the pairing request by its seq_id until its Data carries a device; the
            // assignment inside the lambda keeps that device for the return.
            job.WaitUntil(() => (device = Api(job, "wizard/check-response", $"request_id={run["seq_id"]}")?["Data"]) != null, "the socket paired");
            return (int)device["external_id"];
        }

        /// <summary>
        /// Posts one press of code 1 on the socket under the controller named by Hub, adding one
        /// device event each call.
        /// </summary>
        private static void PressCode(JobHarness job, int socket) =>
            Api(job, "device/event", $"controller_name={Hub(job)}&device_external_id={socket}&cod_external_id=1&device_type=4");

        private static BoilerInfoViewModel OpenBoiler(JobHarness job)
        {
            LogInWithController(job);
            job.Do("call Menu.Navigate Climate");
            // The climate list must hold exactly the one controller before the click opens it.
            job.WaitFor<BoilersViewModel>(b => b.ControllerList.Count == 1);
            job.Do("run ControllerClickCommand 0");
            // The boiler opens on its schedule tab; TabHostOf returns the hosting view model,
            // which is the boiler screen.
            var boiler = (BoilerInfoViewModel)job.Presenter.TabHostOf(job.WaitFor<BoilerScheduleInfoViewModel>());
            // The selected mode is set only once the boiler's data has loaded.
            job.WaitUntil(() => boiler.SelectedBoilerMode != null, "the boiler loaded");
            return boiler;
        }

        private static MessagesViewModel NewThread(JobHarness job, string theme)
        {
            job.Do("run NewMessageCommand");
            job.WaitFor<NewMessageViewModel>();
            job.Do($"set Theme {theme}", "set Message It hums at night", "run CreateMessageCommand");
            // Returns the inbox once the new thread is listed.
            return job.WaitFor<MessagesViewModel>(m => m.Messages.Count == 1);
        }

        [Fact]
        public void Boiler_ModeEnablesTheSetPointsAndThePickedValueIsKept()
        {
            using var job = new JobHarness();
            var boiler = OpenBoiler(job);
            // The boiler starts in Summer, in which the radiator set-point command cannot run.
            Assert.Equal(BoilerMode.Summer, boiler.SelectedBoilerMode.Mode);

            job.Do("run SetRadiatorTemperatureCommand");
            Assert.Contains("(SetRadiatorTemperatureCommand cannot run now)", job.Output.ToString());

            // The mode at index 0 enables the radiator command, which opens a picker of 41 values.
            job.Do("set SelectedBoilerMode 0", "run SetRadiatorTemperatureCommand");
            job.WaitFor<SelectValueViewModel>(v => v.Values.Count() == 41);
            job.Do("run SelectItemCommand 25");
            // Picking item 25 sets the radiator set-point to 25.
            job.WaitUntil(() => boiler.BoilerInfo.SetRadiatorTemperature == 25f, "the set-point kept");
            job.Do("run SetWaterTemperatureCommand");
            // The water picker lists 61 values, the count the rule test derives for 30 to 90 in
            // steps of 1.
            job.WaitFor<SelectValueViewModel>(v => v.Values.Count() == 61);
            // Leaving the water picker without a choice keeps the radiator value, which the
            // printed state confirms.
            job.Do("back", "wait 300");
            job.Do("show BoilerInfoViewModel");
            Assert.Contains("SetRadiatorTemperature=25,", job.Output.ToString());
        }

        [Fact]
        public void BoilerTabs_ShowTheScheduleAndTheHistory()
        {
            using var job = new JobHarness();
            OpenBoiler(job);
            // Waits for Wednesday as well, so the whole week has loaded before Monday and the
            // scenario are checked.
            var schedule = job.WaitFor<BoilerScheduleInfoViewModel>(s => s.Wednesday != null);
            Assert.Equal(TimeSpan.FromHours(10), schedule.Monday.StartTime);
            Assert.Equal(ScenariosType.NoLunch, schedule.SelectedScenarios.Scenario);

            job.Do("tab 1");
            // HistoryList is null until loaded, hence the ?. before counting.
            var history = job.WaitFor<BoilerHistoryInfoViewModel>(h => h.HistoryList?.Count() == 5);
            Assert.Equal("bla-bla", history.HistoryList.First().Message);
            Assert.Contains("== BoilerHistoryInfoViewModel (tab of BoilerInfoViewModel)", job.Output.ToString());
        }

        [Fact]
        public void Events_TabsListMeteoElectroAndDeviceLogs()
        {
            using var job = new JobHarness();
            var controllerId = LogInWithController(job);
            // Adds two devices by type id through the API, so each log tab below has one entry.
            Api(job, "device/add-device", $"controller_id={controllerId}&name=Weather&type_id=7");
            Api(job, "device/add-device", $"controller_id={controllerId}&name=Meter&type_id=10");
            // Pairs a socket and presses one code, giving one entry in the device log.
            PressCode(job, AddSocket(job, controllerId));

            job.Do("call Menu.Navigate Events");
            Assert.Equal(Hub(job), job.WaitFor<EventsMeteoViewModel>(m => m.LogsList.Count == 1).LogsList[0].ControllerName);
            job.Do("tab 1");
            var electro = job.WaitFor<EventsElectroViewModel>(e => e.LogsList.Count == 1).LogsList[0];
            Assert.Equal(("Meter", Hub(job)), (electro.Name, electro.ControllerName));
            job.Do("tab 2");
            var log = job.WaitFor<EventsDeviceViewModel>(d => d.LogsList.Count == 1).LogsList[0];
            Assert.Equal(("Lamp", "Code 1"), (log.DeviceName, log.CodeName));
            job.Do("tab 3");
            // The fourth tab only has to open.
            job.WaitFor<EventsWaterViewModel>();
        }

        [Fact]
        public void NewMessage_StartsAThreadWithSupport()
        {
            using var job = new JobHarness();
            job.SignUpAndLogIn();
            job.Do("call Menu.Navigate Messages");
            job.WaitFor<MessagesViewModel>();
            job.Do("run NewMessageCommand");
            job.WaitFor<NewMessageViewModel>();
            job.Do("run CreateMessageCommand");
            // Creating with no subject sets the error and stays on the new-message screen.
            Assert.Equal("Enter the subject", job.WaitFor<NewMessageViewModel>(n => !string.IsNullOrEmpty(n.ThemeError)).ThemeError);

            job.Do("set Theme Heating", "set Message It hums at night", "run CreateMessageCommand");
            var thread = job.WaitFor<MessagesViewModel>(m => m.Messages.Count == 1).Messages[0];
            Assert.Equal(("Heating", "Support"), (thread.Title, thread.ReceiverName));
        }

        [Fact]
        public void Thread_ShowsSupportsAnswerUnreadUntilOpenedAndTakesAReply()
        {
            using var job = new JobHarness();
            job.SignUpAndLogIn();
            job.Do("call Menu.Navigate Messages");
            var inbox = NewThread(job, "Heating");
            // The server answers the thread; a reload must show it unread.
            JobHarness.Server.ReplyToMessage(inbox.Messages[0].Id, "We will call");
            job.Do("run ReloadAsyncCommand");
            job.WaitUntil(() => inbox.Messages.Count == 1 && inbox.Messages[0].IsNew, "the answer shown unread");

            job.Do("run MessageClickCommand 0");
            // The opened thread holds the user's message and the answer, in that order.
            var thread = job.WaitFor<MessageInfoViewModel>(t => t.Messages.Count == 2);
            Assert.Equal("We will call", thread.Messages[1].Body);
            job.Do("set NewMessage Thanks", "run SendMessageCommand");
            job.WaitUntil(() => thread.Messages.Count == 3 && thread.Messages[2].Body == "Thanks", "the reply in the thread");

            job.Do("back");
            // Back on the inbox, the thread is no longer marked new.
            job.WaitFor<MessagesViewModel>(m => m.Messages.Count == 1 && !m.Messages[0].IsNew);
        }

        [Fact]
        public void Thread_DeletedThenRestored_StaysInTheInbox()
        {
            using var job = new JobHarness();
            job.SignUpAndLogIn();
            job.Do("call Menu.Navigate Messages");
            var inbox = NewThread(job, "Heating");

            // Removing the picked thread empties the list at once; the return command brings it
            // back.
            job.Do("pick Messages 0", "run MessageRemovedCommand");
            job.WaitUntil(() => inbox.Messages.Count == 0, "the thread removed");
            job.Do("run MessageReturnCommand");
            job.WaitUntil(() => inbox.Messages.Count == 1, "the thread back");
            // The reload shows whether the thread survived on the server; the wait ends only after
            // refreshing stops.
            job.Do("run ReloadAsyncCommand", "wait 500");
            job.WaitUntil(() => !inbox.IsRefreshing && inbox.Messages.Count == 1, "the thread kept on the server");
        }

        [Fact]
        public void Places_BrowseTheRoomTreeToARoomsDevices()
        {
            using var job = new JobHarness();
            var controllerId = LogInWithController(job);
            Api(job, "device/add-device", $"controller_id={controllerId}&name=Meter&type_id=10");

            job.Do("call Menu.Navigate Places");
            // RoomList is null until loaded, hence ?.
            var places = job.WaitFor<PlacesViewModel>(p => p.RoomList?.Count == 1);
            Assert.Equal("Home", places.RoomList[0].Title);
            // Clicking a room with child rooms replaces the list in place with them, checked at
            // once; back restores the parent level.
            job.Do("run RoomClickCommand 0");
            Assert.Equal(new[] { "Kitchen", "Bedroom" }, places.RoomList.Select(r => r.Title));
            job.Do("back");
            Assert.Equal("Home", places.RoomList.Single().Title);

            // Home, then its first child, opens the room screen listing the meter added through
            // the API.
            job.Do("run RoomClickCommand 0", "run RoomClickCommand 0");
            Assert.Equal("Meter", job.WaitFor<RoomInfoViewModel>(r => r.Devices.Count == 1).Devices[0].Name);
        }

        [Fact]
        public void Actions_ListedAndDeletedAfterConfirming()
        {
            using var job = new JobHarness();
            job.SignUpAndLogIn();
            Api(job, "scheduler/create", "name=Lights&armed=1&active=1&action_id=0&target_id=3");
            job.Do("call Menu.Navigate Actions");
            var actions = job.WaitFor<ActionsViewModel>(a => a.ActionList.Count == 1);
            Assert.Equal(("Lights", ArmedMode.Armed), (actions.ActionList[0].Name, actions.ActionList[0].ArmedMode));

            // Answering "no" keeps the action; only the second run, confirmed, deletes it, and the
            // server list is then empty.
            job.Do("run DeleteActionCommand 0", "no");
            job.Do("run DeleteActionCommand 0", "yes");
            job.WaitUntil(() => actions.ActionList.Count == 0, "the action removed");
            Assert.Empty(Api(job, "scheduler/list", "")["schedulers"]);
        }

        [Fact]
        public void CreateAction_ThreeStepsSaveAScheduleThatArmsTheController()
        {
            using var job = new JobHarness();
            var controllerId = LogInWithController(job);
            job.Do("call Menu.Navigate Actions");
            job.WaitFor<ActionsViewModel>();
            job.Do("run AddActionCommand");
            job.WaitFor<ActionAddInfoViewModel>();
            job.Do("run NextCommand");
            // Next with no name sets the error and stays on the first step.
            Assert.Equal("Enter the name", job.WaitFor<ActionAddInfoViewModel>(i => !string.IsNullOrEmpty(i.NameError)).NameError);

            job.Do("set ActionName Night", "run NextCommand", "wait 300");
            // With a name but the default mode, Next still does not move on after 300 ms.
            Assert.IsType<ActionAddInfoViewModel>(job.Presenter.Top);

            job.Do("set SelectedActionMode 2", "run NextCommand");
            var source = job.WaitFor<ActionAddSourceViewModel>();
            // The controller has no device with codes yet: none is preselected.
            job.Do("set SourceModel.Event 1", "run SourceEventSelectedCommand");
            // Choosing an event loads the controllers and preselects one.
            job.WaitUntil(() => source.SourceModel.Controller != null, "the controllers loaded");
            job.Do("run SourceControllerSelectedCommand");
            // Any() == false holds only for a loaded, empty list, not for null.
            job.WaitUntil(() => source.SourceDeviceList?.Any() == false, "the controller's devices");
            job.Do("wait 300");
            Assert.Null(source.SourceModel.Device);
            job.Do("set SourceModel.Event 4", "run SourceEventSelectedCommand", "set SourceModel.Time 07:30:00", "run RepetitionCommand");
            job.WaitFor<RepetitionSelectViewModel>();
            // Repetition entries 1 and 5 show as "Monday, Friday" and are saved as "1,5".
            job.Do("run RepetitionClickCommand 1", "run RepetitionClickCommand 5", "run DoneCommand");
            job.WaitFor<ActionAddSourceViewModel>(s => s.RepetitionInfo == "Monday, Friday" && s.SourceModel.Controller != null);
            job.Do("run NextCommand");
            var target = job.WaitFor<ActionAddTargetViewModel>();
            job.Do("set TargetModel.Event 2", "run TargetEventSelectedCommand");
            job.WaitUntil(() => target.TargetModel.Controller != null, "the controllers loaded");
            job.Do("set TargetModel.Armed true", "run AddCommand");

            // The action must be listed as Disarmed, while the saved schedule itself holds t_armed
            // 1.
            job.WaitFor<ActionsViewModel>(a => a.ActionList.Count == 1 && a.ActionList[0].Name == "Night" && a.ActionList[0].ArmedMode == ArmedMode.Disarmed);
            var saved = Api(job, "scheduler/list", "")["schedulers"][0];
            Assert.Equal(("07:30:00", "1,5", 4, 3, 1, controllerId), ((string)saved["date"], (string)saved["repetition"],
                (int)saved["action_id"], (int)saved["target_id"], (int)saved["t_armed"], (int)saved["t_controller_id"]));
        }

        [Fact]
        public void BoilerRules_ModesEnableSetPointsAndPickersListTheirSteps()
        {
            using var job = new JobHarness();
            // Built straight from the container, without navigating to it.
            var boiler = Mvx.IocConstruct<BoilerInfoViewModel>();
            // Each mode against the two commands: Off enables both, Summer only water, Holiday and
            // PartialLoad neither.
            foreach (var (mode, radiator, water) in new[] { (BoilerMode.Off, true, true), (BoilerMode.Summer, false, true), (BoilerMode.Holiday, false, false), (BoilerMode.PartialLoad, false, false) })
            {
                boiler.SelectedBoilerMode = new BoilerModeModel(mode);
                Assert.Equal((radiator, water), (boiler.SetRadiatorTemperatureCommand.CanExecute(null), boiler.SetWaterTemperatureCommand.CanExecute(null)));
            }

            var picker = Mvx.IocConstruct<SelectValueViewModel>();
            picker.Prepare(new SelectValueModel { FirstValue = new SelectValueModel.SelectValue { MinValue = 30f, MaxValue = 90f, Step = 1f } });
            // From 30 to 90 in steps of 1 gives (90 - 30) / 1 + 1 = 61 values, printed as "30"
            // through "90".
            Assert.Equal(("30", "90", 61), (picker.Values.First(), picker.Values.Last(), picker.Values.Count()));
        }

        [Fact]
        public void DeviceEvents_ComeTwentyAPageAndALaterPageAddsOnlyNewOnes()
        {
            using var job = new JobHarness();
            var controllerId = LogInWithController(job);
            var socket = AddSocket(job, controllerId);
            // Twenty-five presses give 25 device events.
            for (var i = 0; i < 25; i++)
                PressCode(job, socket);

            job.Do("call Menu.Navigate Events", "tab 2");
            // The first page holds 20 events; page 2 adds the remaining 5.
            var events = job.WaitFor<EventsDeviceViewModel>(d => d.LogsList.Count == 20);
            job.Do("call OnDataLoad 2");
            job.WaitUntil(() => events.LogsList.Count == 25, "the second page");
            // Loading page 1 again must add no duplicates, so the distinct ids still number 25.
            job.Do("call OnDataLoad 1", "wait 500");
            Assert.Equal(25, events.LogsList.Select(l => l.Id).Distinct().Count());
        }
    }
}
