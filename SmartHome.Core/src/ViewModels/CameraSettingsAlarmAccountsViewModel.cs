/*
 * Shows and edits the list of alarm receiver ids bound to one camera. InitFromBundle reads the
 * camera and bind info from the navigation bundle, splits the semicolon-joined "Ids" entry into
 * alarmBindInfo.Datas and builds AlarmBindIdList from it. RemoveCommand drops an id from Datas,
 * rebuilds the shown list and sends the whole remaining list to the camera through the P2P
 * service. Replies come in on SettingsListener.AckResult, which is subscribed only between
 * OnResume and OnPause. Datas is the state that removal, display and the NetError resend all read.
 */
namespace SmartHome.Core.ViewModels
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using MvvmCross.Core.ViewModels;

    using SmartHome.Camera.Abstractions;
    using SmartHome.Camera.Common;
    using SmartHome.Camera.Common.Enums;
    using SmartHome.Camera.Models;
    using SmartHome.Core.Models;

    public class CameraSettingsAlarmAccountsViewModel : BaseViewModel
    {
        private readonly ICameraService cameraService;

        /// <summary>
        /// Taken from cameraService.P2PService once in the constructor; every request and the
        /// AckResult subscription go through this instance.
        /// </summary>
        private readonly IP2PService p2pService;

        private CameraModel camera;

        /// <summary>
        /// Its Datas list holds the bound ids as strings: it is both the list sent to the camera
        /// and the source AlarmBindIdList is rebuilt from.
        /// </summary>
        private AlarmBindIdInfo alarmBindInfo;

        private IEnumerable<AlarmIdModel> alarmBindIdList;

        /// <summary>
        /// Raised when a removal is sent and lowered by the camera's reply in OnAckResult.
        /// </summary>
        private bool removeAlarmInProgress;

        private IMvxCommand<AlarmIdModel> removeCommand;

        public IEnumerable<AlarmIdModel> AlarmBindIdList
        {
            get
            {
                return this.alarmBindIdList;
            }

            set
            {
                this.SetProperty(ref this.alarmBindIdList, value);
            }
        }

        public bool RemoveAlarmInProgress
        {
            get
            {
                return this.removeAlarmInProgress;
            }

            set
            {
                this.SetProperty(ref this.removeAlarmInProgress, value);
            }
        }

        public IMvxCommand<AlarmIdModel> RemoveCommand
        {
            get
            {
                // Created on first access and reused afterwards, so bindings always see the same
                // command instance.
                return this.removeCommand = this.removeCommand
                    ?? new MvxCommand<AlarmIdModel>(id => this.OnRemoveAlarmId(id));
            }
        }

        public CameraSettingsAlarmAccountsViewModel(ICameraService cameraService)
        {
            this.cameraService = cameraService ?? throw new ArgumentNullException(nameof(cameraService));
            this.p2pService = this.cameraService.P2PService;
        }

        public override void OnResume()
        {
            base.OnResume();
            // Handlers are attached only while the screen is active; OnPause detaches them, so
            // acknowledgements that arrive while paused are not handled here.
            this.InitializeHandlers();
        }

        public override void OnPause()
        {
            base.OnPause();
            this.DeinitializeHandlers();
        }

        protected override void InitFromBundle(IMvxBundle parameters)
        {
            base.InitFromBundle(parameters);

            // Reads the objects that CameraSettingsAlarmViewModel.OnAlarmAccountClick writes into
            // the bundle, in the same order.
            this.camera = parameters.Read<CameraModel>();
            this.alarmBindInfo = parameters.Read<AlarmBindIdInfo>();

            var ids = parameters.Data["Ids"];
            // An empty or null "Ids" closes the screen before the Split below.
            if (string.IsNullOrEmpty(ids))
            {
                this.Close(this);
                return;
            }

            // Datas is replaced by the ids from the "Ids" string, whatever the deserialized info
            // held. For example, "a;b" gives ["a", "b"], and "a;;b" also keeps an empty entry,
            // because Split is called without options.
            this.alarmBindInfo.Datas = ids.Split(';')?.ToList();

            if (this.alarmBindInfo.Datas?.Count == 0)
            {
                this.Close(this);
            }

            // Each id becomes an AlarmIdModel with only Title set. The field is assigned directly,
            // so no change notification is raised during initialization.
            this.alarmBindIdList = new List<AlarmIdModel>(
                this.alarmBindInfo.Datas.Select(d => new AlarmIdModel { Title = d }));
        }

        private void InitializeHandlers()
        {
            // The same handler must be removed in DeinitializeHandlers so that the listener does
            // not keep calling into a paused screen.
            this.p2pService.SettingsListener.AckResult += this.OnAckResult;
        }

        private void DeinitializeHandlers()
        {
            this.p2pService.SettingsListener.AckResult -= this.OnAckResult;
        }

        /// <summary>
        /// A NetError for SetAlarmBindId sends the current list again; a failure reloads the
        /// camera settings and leaves the screen; a Success only clears the progress flag.
        /// </summary>
        private void OnAckResult(object sender, AckResult e)
        {
            switch (e.Result)
            {
                case ResultType.NetError:
                {
                    switch (e.Message)
                    {
                        case MessageType.SetAlarmBindId:
                            // Resends the list as it stands after the removal. The count argument
                            // always equals the array length because both come from the same
                            // Datas.
                            this.p2pService.SetBindAlarmId(
                                this.camera.CameraIdString,
                                this.camera.Password,
                                this.alarmBindInfo.Datas.ToArray(),
                                this.alarmBindInfo.Datas.Count);
                            break;
                    }
                }

                break;

                case ResultType.PassworError:
                {
                    switch (e.Message)
                    {
                        case MessageType.SetAlarmBindId:
                            // Asks the camera for its settings again before the screen closes, so
                            // the previous screen receives fresh values.
                            this.p2pService.GetNpcSettings(this.camera.CameraIdString, this.camera.Password);
                            this.RemoveAlarmInProgress = false;
                            this.Close(this);
                            break;
                    }
                }

                break;
                case ResultType.Success:
                    this.RemoveAlarmInProgress = false;
                    break;
            }
        }

        /// <summary>
        /// The id is removed from the local and shown lists before the camera confirms it, so a
        /// failed reply leaves them without it.
        /// </summary>
        private void OnRemoveAlarmId(AlarmIdModel id)
        {
            // Matching uses string equality on Title. It returns null when the id is not bound,
            // and in that case nothing is changed or sent.
            var current = this.alarmBindInfo.Datas.FirstOrDefault(alarm => alarm == id.Title);
            if (current != null)
            {
                // List.Remove drops only the first match: for example, ["a", "b", "a"] minus "a"
                // becomes ["b", "a"].
                this.alarmBindInfo.Datas.Remove(id.Title);
                // Builds a new list of new models instead of editing the old one, so SetProperty
                // sees a different instance and notifies the view.
                this.AlarmBindIdList = this.alarmBindInfo.Datas.Select(d => new AlarmIdModel { Title = d }).ToList();
                this.RemoveAlarmInProgress = true;

                // The camera receives the complete remaining list and its length, not only the
                // removed id.
                this.p2pService.SetBindAlarmId(
                    this.camera.CameraIdString,
                    this.camera.Password,
                    this.alarmBindInfo.Datas.ToArray(),
                    this.alarmBindInfo.Datas.Count);
            }
        }
    }
}
