/*
 * Second step of adding an action lets the user pick what triggers it. Picking an event type other
 * than NoAction loads the online controllers. Picking a controller loads its devices, and picking
 * a device loads its codes; each level preselects its first item and moves on to the next level.
 * All choices are written into one SourceModel created in the constructor. The ActionForAddModel
 * from the first step arrives in Initialize, so it must be set before NextCommand runs. Next
 * checks the fields the chosen event type needs, then attaches or clears the source and opens the
 * target step.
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
    public class ActionAddSourceViewModel : BaseViewModel<ActionForAddModel>
    {
        /// <summary>
        /// Supplies the controllers, devices and codes offered at each level of the cascade.
        /// </summary>
        readonly ITlsManager tlsManager;

        /// <summary>
        /// The model received from the first step; it is changed in OnNextPage and passed on to the
        /// target step.
        /// </summary>
        ActionForAddModel action;
        /// <summary>
        /// True for any event other than NoAction; OnSourceEventSelected sets it from the chosen
        /// event type.
        /// </summary>
        bool isAction;
        IEnumerable<ControllerModel> controllerList;
        IEnumerable<DeviceModel> sourceDeviceList;
        IEnumerable<CodeModel> sourceCodeList;
        string repetitionInfo;
        string dateError;
        string timeError;

        IMvxCommand refreshControllersCommand;
        IMvxCommand sourceEventSelectedCommand;
        IMvxCommand sourceControllerSelectedCommand;
        IMvxCommand sourceDeviceSelectedCommand;
        IMvxCommand repetitionCommand;
        IMvxCommand nextCommand;

        /// <summary>
        /// Fixed option lists built once in the constructor.
        /// </summary>
        List<DeviceTypeModel<OperationType>> sourceOperationList;
        IEnumerable<DeviceTypeModel<EventType>> sourceEventList;
        IEnumerable<DeviceTypeModel<SensorType>> sourceSensorList;

        public bool IsAction { get { return isAction; } set { SetProperty(ref isAction, value); } }

        /// <summary>
        /// Created once and never replaced, so bindings and the cascade methods always work on the
        /// same object.
        /// </summary>
        public ActionSourceModel SourceModel { get; }

        public List<DeviceTypeModel<OperationType>> SourceOperationList { get { return sourceOperationList; } set { SetProperty(ref sourceOperationList, value); } }
        public IEnumerable<DeviceTypeModel<EventType>> SourceEventList { get { return sourceEventList; } set { SetProperty(ref sourceEventList, value); } }
        public IEnumerable<DeviceTypeModel<SensorType>> SourceSensorList { get { return sourceSensorList; } set { SetProperty(ref sourceSensorList, value); } }

        public string RepetitionInfo { get { return repetitionInfo; } set { SetProperty(ref repetitionInfo, value); } }


        public IEnumerable<ControllerModel> ControllerList { get { return controllerList; } set { SetProperty(ref controllerList, value); } }

        public IEnumerable<DeviceModel> SourceDeviceList { get { return sourceDeviceList; } set { SetProperty(ref sourceDeviceList, value); } }

        public IEnumerable<CodeModel> SourceCodeList { get { return sourceCodeList; } set { SetProperty(ref sourceCodeList, value); } }


        public string DateError { get { return dateError; } set { SetProperty(ref dateError, value); } }

        public string TimeError { get { return timeError; } set { SetProperty(ref timeError, value); } }

        /// <summary>
        /// Each command is created on first access and then reused.
        /// </summary>
        public IMvxCommand RefreshControllersCommand => refreshControllersCommand ?? (refreshControllersCommand = new MvxCommand(() => { OnRefreshControllers(); }));
        public IMvxCommand SourceEventSelectedCommand => sourceEventSelectedCommand ?? (sourceEventSelectedCommand = new MvxCommand(() => { OnSourceEventSelected(); }));
        public IMvxCommand SourceControllerSelectedCommand => sourceControllerSelectedCommand ?? (sourceControllerSelectedCommand = new MvxCommand(() => { OnSourceControllerSelected(); }));
        public IMvxCommand SourceDeviceSelectedCommand => sourceDeviceSelectedCommand ?? (sourceDeviceSelectedCommand = new MvxCommand(() => { OnSourceDeviceSelected(); }));
        public IMvxCommand RepetitionCommand => repetitionCommand ?? (repetitionCommand = new MvxCommand(OnSelectRepetiton));
        public IMvxCommand NextCommand => nextCommand ?? (nextCommand = new MvxCommand(OnNextPage));

        public ActionAddSourceViewModel(ITlsManager tlsManager)
        {
            this.tlsManager = tlsManager ?? throw new ArgumentNullException(nameof(tlsManager));

            // Six comparison operators; nothing in this class reads which one is selected.
            SourceOperationList = new List<DeviceTypeModel<OperationType>> {
                                                                       { new DeviceTypeModel<OperationType>(OperationType.Equal) },
                                                                       { new DeviceTypeModel<OperationType>(OperationType.NotEqual) },
                                                                       { new DeviceTypeModel<OperationType>(OperationType.Less) },
                                                                       { new DeviceTypeModel<OperationType>(OperationType.More) },
                                                                       { new DeviceTypeModel<OperationType>(OperationType.MoreEqual) },
                                                                       { new DeviceTypeModel<OperationType>(OperationType.LessEqual) }};
            SourceModel = new ActionSourceModel();
            // NoAction comes first and means the rule has no trigger.
            SourceEventList = new List<DeviceTypeModel<EventType>> {
                                                                       { new DeviceTypeModel<EventType>(EventType.NoAction) },
                                                                       { new DeviceTypeModel<EventType>(EventType.Device) },
                                                                       { new DeviceTypeModel<EventType>(EventType.Configuration) },
                                                                       { new DeviceTypeModel<EventType>(EventType.Security) },
                                                                       { new DeviceTypeModel<EventType>(EventType.Schedule) }};

            SourceSensorList = new List<DeviceTypeModel<SensorType>> {
                                                                       { new DeviceTypeModel<SensorType>(SensorType.Voltage) },
                                                                       { new DeviceTypeModel<SensorType>(SensorType.Temperature) },
                                                                       { new DeviceTypeModel<SensorType>(SensorType.Humidity) },
                                                                       { new DeviceTypeModel<SensorType>(SensorType.Pressure) },
                                                                       { new DeviceTypeModel<SensorType>(SensorType.Illuminance) }};
        }

        public override System.Threading.Tasks.Task Initialize()
        {
            // parameter is the ActionForAddModel passed by the navigation from
            // ActionAddInfoViewModel.
            action = parameter;

            return base.Initialize();
        }

        void OnNextPage()
        {
            if (IsValid())
            {
                // With NoAction the Source is cleared, so the rule is saved without a trigger.
                if (SourceModel.Event.Type != EventType.NoAction)
                {
                    // The SourceModel object itself is assigned, not a copy, so later edits on
                    // this screen also show through action.Source.
                    action.Source = SourceModel;
                }
                else
                {
                    action.Source = null;
                }

                navigationService.Navigate<ActionAddTargetViewModel, ActionForAddModel>(action);
            }
        }

        bool IsValid()
        {
            bool isValid = true;

            // Both errors are cleared first, so a stale message disappears when the input becomes
            // valid.
            DateError = string.Empty;
            TimeError = string.Empty;

            // Device needs a controller, a device and, for code devices, a code. Configuration and
            // Security need only a controller. Schedule needs a controller and a time. Any other
            // type, such as NoAction, passes. A missing selection returns false at once with no
            // message; only a missing time sets an error.
            switch (SourceModel.Event.Type)
            {
                case EventType.Device:
                    if (SourceModel.Controller == null) return false;
                    if (SourceModel.Device == null) return false;
                    // A device trigger of the code type needs a code; a weather station needs
                    // none.
                    if (SourceModel.ActionDeviceType == ActionDeviceType.Code && SourceModel.Code == null) return false;
                    break;
                case EventType.Configuration:
                    if (SourceModel.Controller == null) return false;
                    break;
                case EventType.Security:
                    if (SourceModel.Controller == null) return false;
                    break;
                case EventType.Schedule:
                    // This early return comes before the time check, so a schedule without a
                    // controller shows no TimeError.
                    if (SourceModel.Controller == null) return false;

                    if (!SourceModel.Time.HasValue)
                    {
                        TimeError = TextSource.GetText("TimeEmptyString");
                        isValid = false;
                    }
                    break;
                default:
                    break;
            }

            return isValid;
        }

        /// <summary>
        /// Keeps only online controllers and preselects the first. A null result gives an empty
        /// list and leaves SourceModel.Controller unchanged.
        /// </summary>
        async void OnRefreshControllers()
        {
            var controllerList = await tlsManager.GetControllersAsync();

            if (controllerList != null)
            {
                // Where is deferred, so the online filter runs again each time ControllerList is
                // enumerated.
                ControllerList = controllerList.Where(c => c.IsOnline);
                // This method does not call OnRefreshDevices; devices load only through
                // SourceControllerSelectedCommand.
                SourceModel.Controller = ControllerList.FirstOrDefault();
            }
            else
            {
                ControllerList = new List<ControllerModel>();
            }
        }

        void OnSourceEventSelected()
        {
            // With NoAction the source fields are hidden and nothing is loaded.
            if (SourceModel.Event.Type == EventType.NoAction)
            {
                IsAction = false;
            }
            else
            {
                IsAction = true;
                RefreshControllersCommand.Execute();
            }
        }

        void OnSourceControllerSelected()
        {
            OnRefreshDevices();
        }

        /// <summary>
        /// Runs only once a controller is chosen, then preselects the first device and loads its
        /// codes directly.
        /// </summary>
        async void OnRefreshDevices()
        {
            if (SourceModel.Controller != null)
            {
                var sourceAllDeviceList = await tlsManager.GetDevicesByControllerAsync(SourceModel.Controller);

                // Offers devices with at least one code plus all weather stations; a null Codes
                // compares as false and is left out. A weather station that also has codes matches
                // both queries, but Union, using the type's equality, lists it once.
                SourceDeviceList =
                    sourceAllDeviceList.Where(d => d.Codes?.Count() > 0).Union(
                    sourceAllDeviceList.Where(d => d.Type == DeviceType.WeatherStation));

                SourceModel.Device = SourceDeviceList.FirstOrDefault();
                // Called directly because assigning Device here does not run
                // SourceDeviceSelectedCommand.
                OnSourceDeviceSelected();
            }
        }

        void OnSourceDeviceSelected()
        {
            OnRefreshCodes();
        }

        async void OnRefreshCodes()
        {
            if (SourceModel.Controller != null && SourceModel.Device != null)
            {
                SourceCodeList = await tlsManager.GetCodesByDeviceAsync(SourceModel.Device);
                // An empty code list leaves Code null, which blocks Next for code devices.
                SourceModel.Code = SourceCodeList.FirstOrDefault();
            }
        }

        async void OnSelectRepetiton()
        {
            // Opens the repetition picker with the current repetitions and awaits the list it
            // returns; null leaves the current repetitions as they are.
            var repetitionList = await navigationService.Navigate<RepetitionSelectViewModel, IEnumerable<DeviceTypeModel<RepetitionType>>, IEnumerable<DeviceTypeModel<RepetitionType>>>(SourceModel.Repetitions);

            if (repetitionList != null)
            {
                SourceModel.Repetitions = repetitionList;
                // Joins each item's ToString with a comma and a space, e.g. two items give "A, B".
                RepetitionInfo = string.Join(", ", SourceModel.Repetitions);
            }
        }
    }
}
