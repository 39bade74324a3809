/*
 * Final step of adding an action picks the target: an event type, an online controller, one of its
 * devices that has codes, and a code. These are written into one TargetModel. The
 * ActionForAddModel built by the earlier steps arrives in Initialize. OnAdd sends that model's
 * name, mode, active flag and source with TargetModel to AddActionAsync. On success it returns to
 * the actions list; on failure it stays.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SmartHome.Core.Abstractions;
using SmartHome.Core.Models;
using MvvmCross.Core.ViewModels;
using SmartHome.Core.Common.Enums;

namespace SmartHome.Core.ViewModels.Actions
{
    public class ActionAddTargetViewModel : BaseViewModel<ActionForAddModel>
    {
        readonly ITlsManager tlsManager;

        /// <summary>
        /// Filled in by the earlier steps; its Source is null when NoAction was chosen.
        /// </summary>
        ActionForAddModel action;
        IEnumerable<DeviceTypeModel<EventType>> targetEventList;
        IEnumerable<ControllerModel> controllerList;
        IEnumerable<DeviceModel> targetDeviceList;
        IEnumerable<CodeModel> targetCodeList;

        IMvxCommand refreshControllersCommand;
        IMvxCommand targetControllerSelectedCommand;
        IMvxCommand targetEventSelectedCommand;
        IMvxCommand targetDeviceSelectedCommand;
        IMvxCommand addCommand;

        public IEnumerable<DeviceTypeModel<EventType>> TargetEventList { get { return targetEventList; } set { SetProperty(ref targetEventList, value); } }
        /// <summary>
        /// Created once in the constructor; bindings and the cascade methods write the chosen
        /// target into it.
        /// </summary>
        public ActionTargetModel TargetModel { get; }

        public IEnumerable<ControllerModel> ControllerList { get { return controllerList; } set { SetProperty(ref controllerList, value); } }

        public IEnumerable<DeviceModel> TargetDeviceList { get { return targetDeviceList; } set { SetProperty(ref targetDeviceList, value); } }

        public IEnumerable<CodeModel> TargetCodeList { get { return targetCodeList; } set { SetProperty(ref targetCodeList, value); } }

        public IMvxCommand RefreshControllersCommand => refreshControllersCommand ?? (refreshControllersCommand = new MvxCommand(() => { OnRefreshControllers(); }));
        public IMvxCommand TargetEventSelectedCommand => targetEventSelectedCommand ?? (targetEventSelectedCommand = new MvxCommand(() => { OnTargetEventSelected(); }));
        public IMvxCommand TargetControllerSelectedCommand => targetControllerSelectedCommand ?? (targetControllerSelectedCommand = new MvxCommand(() => { OnTargetControllerSelected(); }));
        public IMvxCommand TargetDeviceSelectedCommand => targetDeviceSelectedCommand ?? (targetDeviceSelectedCommand = new MvxCommand(() => { OnTargetDeviceSelected(); }));
        public IMvxCommand AddCommand => addCommand ?? (addCommand = new MvxCommand(OnAdd));


        public ActionAddTargetViewModel(ITlsManager tlsManager)
        {
            this.tlsManager = tlsManager ?? throw new ArgumentNullException(nameof(tlsManager));

            TargetModel = new ActionTargetModel();

            // Only three event types are offered as targets; NoAction and Schedule exist only as
            // sources.
            TargetEventList = new List<DeviceTypeModel<EventType>> {
                                                    {  new DeviceTypeModel<EventType>(EventType.Device) },
                                                    {  new DeviceTypeModel<EventType>(EventType.Configuration) },
                                                    {  new DeviceTypeModel<EventType>(EventType.Security) }};
        }

        public override System.Threading.Tasks.Task Initialize()
        {
            action = parameter;

            return base.Initialize();
        }

        async void OnAdd()
        {
            if (IsValid())
            {
                // action.Mode.Type relies on the first step having required a mode; action.Source
                // may be null.
                var result = await tlsManager.AddActionAsync(action.Name, action.Mode.Type, action.IsActive, action.Source, TargetModel);

                // On a false result nothing happens and the user stays on this step.
                if (result)
                {
                    // Closes back to ActionsViewModel and then navigates to it, so the list is
                    // shown after the add.
                    navigationFragmentService.CloseTo<ActionsViewModel>();
                    await navigationService.Navigate<ActionsViewModel>();
                }
            }
        }

        bool IsValid()
        {
            bool isValid = true;

            return isValid;
        }

        /// <summary>
        /// Unlike the source step, this also refreshes devices and codes right after choosing the
        /// default controller.
        /// </summary>
        async void OnRefreshControllers()
        {
            var controllerList = await tlsManager.GetControllersAsync();

            if (controllerList != null)
            {
                ControllerList = controllerList.Where(c => c.IsOnline);
                TargetModel.Controller = ControllerList.FirstOrDefault();
            }
            else
            {
                ControllerList = new List<ControllerModel>();
            }

            OnRefreshDevices();
            // OnRefreshDevices is not awaited, so this call still sees the previous Device. The
            // device refresh reloads codes itself through OnTargetDeviceSelected once its fetch
            // finishes.
            OnRefreshCodes();
        }

        void OnTargetEventSelected()
        {
            RefreshControllersCommand.Execute();
        }

        void OnTargetControllerSelected()
        {
            OnRefreshDevices();
        }

        async void OnRefreshDevices()
        {
            if (TargetModel.Controller != null)
            {
                var deviceList = await tlsManager.GetDevicesByControllerAsync(TargetModel.Controller);
                // Only devices with at least one code qualify; a null Codes compares as false.
                // Weather stations are not added here as they are on the source step.
                TargetDeviceList = deviceList.Where(d => d.Codes?.Count() > 0);
                // The first device is preselected, or null when none qualify, which then skips the
                // code refresh.
                TargetModel.Device = TargetDeviceList.FirstOrDefault();
                OnTargetDeviceSelected();
            }
        }

        void OnTargetDeviceSelected()
        {
            OnRefreshCodes();
        }

        async void OnRefreshCodes()
        {
            if (TargetModel.Controller != null && TargetModel.Device != null)
            {
                TargetCodeList = await tlsManager.GetCodesByDeviceAsync(TargetModel.Device);
                // The first code is preselected; an empty list leaves Code null.
                TargetModel.Code = TargetCodeList.FirstOrDefault();
            }
        }
    }
}
