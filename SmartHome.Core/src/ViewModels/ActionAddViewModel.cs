namespace SmartHome.Core.ViewModels
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using MvvmCross.Core.ViewModels;

    using SmartHome.Core.Abstractions;
    using SmartHome.Core.Common.Enums;
    using SmartHome.Core.Models;

    /// <summary>
    /// Представляет модель представления для добавления действия.
    /// </summary>
    public class ActionAddViewModel : BaseViewModel
    {
        #region Fields
        /// <summary>
        /// Менеджер телекомуникаций
        /// </summary>
        private readonly ITlsManager tlsManager;

        /// <summary>
        /// Добавить?
        /// </summary>
        private bool isAddMode;

        /// <summary>
        /// Название действия
        /// </summary>
        private string actionName;

        /// <summary>
        /// Список контроллеров источника
        /// </summary>
        private IEnumerable<ControllerModel> controllerList;

        /// <summary>
        /// Выбранный контроллер источника
        /// </summary>
        private ControllerModel selectedSourceController;

        /// <summary>
        /// Выбранное устройство источника
        /// </summary>
        private DeviceModel selectedSourceDevice;

        /// <summary>
        /// Выбранный код источника
        /// </summary>
        private CodeModel selectedSourceCode;

        /// <summary>
        /// Конфигурация датчика источника
        /// </summary>
        private ConfigurationModel sourceConfigurationModel;

        /// <summary>
        /// Был ли выбран нормальный режим для источника
        /// </summary>
        private bool sourceArmed;

        /// <summary>
        /// Выбранное событие источника
        /// </summary>
        private EventType selectedSourceEvent;
        
        /// <summary>
        /// Выбранный тип устройства источника
        /// </summary>
        private ActionDeviceType selectedSourceDeviceType;

        /// <summary>
        /// Выбранный датчик источника
        /// </summary>
        private string selectedSourceSensor;

        /// <summary>
        /// Выбранная операция источника
        /// </summary>
        private string selectedSourceOperation;

        /// <summary>
        /// Значение для сравнения для источника
        /// </summary>
        private float sourceValue;

        /// <summary>
        /// Список устройств источника
        /// </summary>
        private IEnumerable<DeviceModel> sourceDeviceList;

        /// <summary>
        /// Список кодов источника
        /// </summary>
        private IEnumerable<CodeModel> sourceCodeList;

        /// <summary>
        /// Выбранный контроллер цели
        /// </summary>
        private ControllerModel selectedTargetController;

        /// <summary>
        /// Выбранное устройство цели
        /// </summary>
        private DeviceModel selectedTargetDevice;

        /// <summary>
        /// Выбранный код цели
        /// </summary>
        private CodeModel selectedTargetCode;

        /// <summary>
        /// Конфигурация датчика цели
        /// </summary>
        private ConfigurationModel targetConfigurationModel;

        /// <summary>
        /// Был ли выбран нормальный режим для цели
        /// </summary>
        private bool targetArmed;

        /// <summary>
        /// Выбранное событие цели
        /// </summary>
        private EventType selectedTargetEvent;

        /// <summary>
        /// Список устройств цели
        /// </summary>
        private IEnumerable<DeviceModel> targetDeviceList;

        /// <summary>
        /// Список кодов цели
        /// </summary>
        private IEnumerable<CodeModel> targetCodeList;

        /// <summary>
        /// Ошибка названия
        /// </summary>
        private string nameError;

        /// <summary>
        /// Команда выбора действия
        /// </summary>
        private IMvxCommand actionModeSelectedCommand;

        /// <summary>
        /// Команда выбора контроллера источника
        /// </summary>
        private IMvxCommand sourceControllerSelectedCommand;

        /// <summary>
        /// Команда выбора события источника
        /// </summary>
        private IMvxCommand sourceEventSelectedCommand;

        /// <summary>
        /// Команда выбора устройства источника
        /// </summary>
        private IMvxCommand sourceDeviceSelectedCommand;

        /// <summary>
        /// Команда выбора контроллера цели
        /// </summary>
        private IMvxCommand targetControllerSelectedCommand;

        /// <summary>
        /// Команда выбора события цели
        /// </summary>
        private IMvxCommand targetEventSelectedCommand;

        /// <summary>
        /// Команда выбора устройства цели
        /// </summary>
        private IMvxCommand targetDeviceSelectedCommand;

        /// <summary>
        /// Команда добавления действия
        /// </summary>
        private MvxCommand addCommand;
        #endregion Fields

        #region Properties
        /// <summary>
        /// Добавить?
        /// </summary>
        public bool IsAddMode
        {
            get
            {
                return this.isAddMode;
            }

            set
            {
                this.SetProperty(ref this.isAddMode, value);
            }
        }

        /// <summary>
        /// Название действия
        /// </summary>
        public string ActionName
        {
            get
            {
                return this.actionName;
            }

            set
            {
                this.SetProperty(ref this.actionName, value);
            }
        }

        /// <summary>
        /// Список режимов действий
        /// </summary>
        public IEnumerable<ArmedMode> ActionModeList => Enum.GetValues(typeof(ArmedMode)) as ArmedMode[];

        /// <summary>
        /// Список контроллеров источника
        /// </summary>
        public IEnumerable<ControllerModel> ControllerList
        {
            get
            {
                return this.controllerList;
            }

            set
            {
                this.SetProperty(ref this.controllerList, value);
            }
        }

        /// <summary>
        /// Выбранный контроллер источника
        /// </summary>
        public ControllerModel SelectedSourceController
        {
            get
            {
                return this.selectedSourceController;
            }

            set
            {
                this.SetProperty(ref this.selectedSourceController, value);
            }
        }

        /// <summary>
        /// Выбранное устройство источника
        /// </summary>
        public DeviceModel SelectedSourceDevice
        {
            get
            {
                return this.selectedSourceDevice;
            }

            set
            {
                this.SetProperty(ref this.selectedSourceDevice, value);
                // The device type is derived from the device's own kind. A weather station makes
                // the source a sensor, and any other device makes it a plain device. The backing
                // field is assigned first, so the getter here returns the new value.
                this.SelectedSourceDeviceType = this.SelectedSourceDevice?.Type == DeviceType.WeatherStation
                    ? ActionDeviceType.WeatherStation
                    : ActionDeviceType.Code;
            }
        }

        /// <summary>
        /// Выбранный код источника
        /// </summary>
        public CodeModel SelectedSourceCode
        {
            get
            {
                return this.selectedSourceCode;
            }

            set
            {
                this.SetProperty(ref this.selectedSourceCode, value);
            }
        }

        /// <summary>
        /// Конфигурация датчика источника
        /// </summary>
        public ConfigurationModel SourceConfigurationModel
        {
            get
            {
                return this.sourceConfigurationModel;
            }

            set
            {
                this.SetProperty(ref this.sourceConfigurationModel, value);
            }
        }

        /// <summary>
        /// Был ли выбран нормальный режим для источника
        /// </summary>
        public bool SourceArmed
        {
            get
            {
                return this.sourceArmed;
            }

            set
            {
                this.SetProperty(ref this.sourceArmed, value);
            }
        }

        /// <summary>
        /// Выбранное событие источника
        /// </summary>
        public EventType SelectedSourceEvent
        {
            get
            {
                return this.selectedSourceEvent;
            }

            set
            {
                this.SetProperty(ref this.selectedSourceEvent, value);
            }
        }

        /// <summary>
        /// Выбранный тип устройства источника
        /// </summary>
        public ActionDeviceType SelectedSourceDeviceType
        {
            get
            {
                return this.selectedSourceDeviceType;
            }

            set
            {
                this.SetProperty(ref this.selectedSourceDeviceType, value);
            }
        }

        /// <summary>
        /// Выбранный датчик источника
        /// </summary>
        public string SelectedSourceSensor
        {
            get
            {
                return this.selectedSourceSensor;
            }

            set
            {
                this.SetProperty(ref this.selectedSourceSensor, value);
            }
        }

        /// <summary>
        /// Выбранная операция источника
        /// </summary>
        public string SelectedSourceOperation
        {
            get
            {
                return this.selectedSourceOperation;
            }

            set
            {
                this.SetProperty(ref this.selectedSourceOperation, value);
            }
        }

        /// <summary>
        /// Значение для сравнения для источника
        /// </summary>
        public float SourceValue
        {
            get
            {
                return this.sourceValue;
            }

            set
            {
                this.SetProperty(ref this.sourceValue, value);
            }
        }

        /// <summary>
        /// Выбранный контроллер цели
        /// </summary>
        public ControllerModel SelectedTargetController
        {
            get
            {
                return this.selectedTargetController;
            }

            set
            {
                this.SetProperty(ref this.selectedTargetController, value);
            }
        }

        /// <summary>
        /// Выбранное устройство цели
        /// </summary>
        public DeviceModel SelectedTargetDevice
        {
            get
            {
                return this.selectedTargetDevice;
            }

            set
            {
                this.SetProperty(ref this.selectedTargetDevice, value);
            }
        }

        /// <summary>
        /// Выбранный код цели
        /// </summary>
        public CodeModel SelectedTargetCode
        {
            get
            {
                return this.selectedTargetCode;
            }

            set
            {
                this.SetProperty(ref this.selectedTargetCode, value);
            }
        }

        /// <summary>
        /// Конфигурация датчика цели
        /// </summary>
        public ConfigurationModel TargetConfigurationModel
        {
            get
            {
                return this.targetConfigurationModel;
            }

            set
            {
                this.SetProperty(ref this.targetConfigurationModel, value);
            }
        }

        /// <summary>
        /// Был ли выбран нормальный режим для цели
        /// </summary>
        public bool TargetArmed
        {
            get
            {
                return this.targetArmed;
            }

            set
            {
                this.SetProperty(ref this.targetArmed, value);
            }
        }

        /// <summary>
        /// Выбранное событие цели
        /// </summary>
        public EventType SelectedTargetEvent
        {
            get
            {
                return this.selectedTargetEvent;
            }

            set
            {
                this.SetProperty(ref this.selectedTargetEvent, value);
            }
        }

        /// <summary>
        /// Список устройств источника
        /// </summary>
        public IEnumerable<DeviceModel> SourceDeviceList
        {
            get
            {
                return this.sourceDeviceList;
            }

            set
            {
                this.SetProperty(ref this.sourceDeviceList, value);
            }
        }

        /// <summary>
        /// Список кодов источника
        /// </summary>
        public IEnumerable<CodeModel> SourceCodeList
        {
            get
            {
                return this.sourceCodeList;
            }

            set
            {
                this.SetProperty(ref this.sourceCodeList, value);
            }
        }

        /// <summary>
        /// Список событий источника
        /// </summary>
        public IEnumerable<EventType> SourceEventList => Enum.GetValues(typeof(EventType)) as EventType[];

        /// <summary>
        /// Список датчиков источника
        /// </summary>
        public IEnumerable<string> SourceSensorList
        {
            get;

            private set;
        }

        /// <summary>
        /// Список операций источника
        /// </summary>
        public IEnumerable<string> SourceOperationList
        {
            get;

            private set;
        }

        /// <summary>
        /// Список устройств цели
        /// </summary>
        public IEnumerable<DeviceModel> TargetDeviceList
        {
            get
            {
                return this.targetDeviceList;
            }

            set
            {
                this.SetProperty(ref this.targetDeviceList, value);
            }
        }

        /// <summary>
        /// Список кодов цели
        /// </summary>
        public IEnumerable<CodeModel> TargetCodeList
        {
            get
            {
                return this.targetCodeList;
            }

            set
            {
                this.SetProperty(ref this.targetCodeList, value);
            }
        }

        /// <summary>
        /// Список событий цели
        /// </summary>
        public IEnumerable<EventType> TargetEventList => new[] { EventType.Device, EventType.Configuration, EventType.Security };

        /// <summary>
        /// Ошибка названия
        /// </summary>
        public string NameError
        {
            get
            {
                return this.nameError;
            }

            set
            {
                this.SetProperty(ref this.nameError, value);
            }
        }

        /// <summary>
        /// Команда выбора действия
        /// </summary>
        public IMvxCommand ItemSelectedCommand
        {
            get { return this.actionModeSelectedCommand ?? (this.actionModeSelectedCommand = new MvxCommand(() => { this.OnActionModeSelected(); })); }
        }

        /// <summary>
        /// Команда выбора источника контроллера
        /// </summary>
        public IMvxCommand SourceControllerSelectedCommand
        {
            get { return this.sourceControllerSelectedCommand ?? (this.sourceControllerSelectedCommand = new MvxCommand(() => { this.OnSourceControllerSelected(); })); }
        }

        /// <summary>
        /// Команда выбора события источника
        /// </summary>
        public IMvxCommand SourceEventSelectedCommand
        {
            get { return this.sourceEventSelectedCommand ?? (this.sourceEventSelectedCommand = new MvxCommand(() => { this.OnSourceEventSelected(); })); }
        }

        /// <summary>
        /// Команда выбора источника устройства
        /// </summary>
        public IMvxCommand SourceDeviceSelectedCommand
        {
            get { return this.sourceDeviceSelectedCommand ?? (this.sourceDeviceSelectedCommand = new MvxCommand(() => { this.OnSourceDeviceSelected(); })); }
        }

        /// <summary>
        /// Команда выбора контроллера цели
        /// </summary>
        public IMvxCommand TargetControllerSelectedCommand
        {
            get { return this.targetControllerSelectedCommand ?? (this.targetControllerSelectedCommand = new MvxCommand(() => { this.OnTargetControllerSelected(); })); }
        }

        /// <summary>
        /// Команда выбора события цели
        /// </summary>
        public IMvxCommand TargetEventSelectedCommand
        {
            get { return this.targetEventSelectedCommand ?? (this.targetEventSelectedCommand = new MvxCommand(() => { this.OnTargetEventSelected(); })); }
        }

        /// <summary>
        /// Команда выбора устройства цели
        /// </summary>
        public IMvxCommand TargetDeviceSelectedCommand
        {
            get { return this.targetDeviceSelectedCommand ?? (this.targetDeviceSelectedCommand = new MvxCommand(() => { this.OnTargetDeviceSelected(); })); }
        }

        /// <summary>
        /// Команда добавления действия
        /// </summary>
        public IMvxCommand AddCommand
        {
            get { return this.addCommand ?? (this.addCommand = new MvxCommand(() => { OnAddAction(); })); }
        }
        #endregion Properties

        #region Constructors
        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="ActionAddViewModel"/>.
        /// </summary>
        /// <param name="tlsManager">Менеджер телекомуникаций</param>
        public ActionAddViewModel(ITlsManager tlsManager)
        {
            this.tlsManager = tlsManager ?? throw new ArgumentNullException(nameof(tlsManager));
        }
        #endregion Constructors

        #region Methods

        /// <summary>
        /// Инициализирует представление из пакета
        /// </summary>
        /// <param name="parameters">Пакет с параметрами</param>
        protected override async void InitFromBundle(IMvxBundle parameters)
        {
            base.InitFromBundle(parameters);
            // The add flag is set from the name field, which is still null on a fresh screen, so
            // on first load the form always starts in add mode.
            this.isAddMode = string.IsNullOrEmpty(this.actionName);

            // Sensor names come from the current language's resources, so this list follows the
            // language that was active when the screen was opened.
            this.SourceSensorList = new List<string>
            {
                this.TextSource.GetText("VoltageString"),
                this.TextSource.GetText("TemperatureString"),
                this.TextSource.GetText("HumidityString"),
                this.TextSource.GetText("PressureString"),
                this.TextSource.GetText("IlluminationString")
            };
            // These symbols are the exact strings that the operation switch below recognises. Keep
            // the two lists in step, or an unmatched entry falls back to Equal.
            this.SourceOperationList = new List<string>
            {
                "=",
                "<>",
                "<",
                ">",
                "<=",
                ">="
            };

            // The controller list stays empty until this await completes. Because the method is
            // async void, a failure is caught here, where the caller cannot catch it.
            try
            {
                var controllers = await this.tlsManager.GetControllersAsync();
                this.ControllerList = new List<ControllerModel>(controllers);
            }
            catch (Exception)
            {
                // The controller list is left unset when the request fails.
            }

            // Both configuration models are created only after the controller request completes, so bindings
            // see them as null until then.
            this.SourceConfigurationModel = new ConfigurationModel();
            this.TargetConfigurationModel = new ConfigurationModel();
        }

        /// <summary>
        /// Событие выбора действия пользователем.
        /// </summary>
        private void OnActionModeSelected()
        {
        }

        /// <summary>
        /// Событие выбора контроллера источника пользователем.
        /// </summary>
        private void OnSourceControllerSelected()
        {
            this.UpdateSourceDeviceList();
        }

        /// <summary>
        /// Событие выбора события источника пользователем.
        /// </summary>
        private void OnSourceEventSelected()
        {
        }

        /// <summary>
        /// Событие выбора устройства источника пользователем.
        /// </summary>
        private void OnSourceDeviceSelected()
        {
            this.UpdateSourceCodeList();
        }

        /// <summary>
        /// Without a selected source controller, nothing is fetched and the previous device list is
        /// left on screen.
        /// </summary>
        private async void UpdateSourceDeviceList()
        {
            if (this.selectedSourceController != null)
            {
                // The await finishes after the command has returned. If the selection changes
                // quickly, an earlier request that finishes late can overwrite the list.
                this.SourceDeviceList = await this.tlsManager.GetDevicesByControllerAsync(this.selectedSourceController);
            }
        }

        /// <summary>
        /// Without a selected source device, the previous code list is kept.
        /// </summary>
        private async void UpdateSourceCodeList()
        {
            if (this.selectedSourceDevice != null)
            {
                this.SourceCodeList = await this.tlsManager.GetCodesByDeviceAsync(this.selectedSourceDevice);
            }
        }

        /// <summary>
        /// Событие выбора контроллера цели пользователем.
        /// </summary>
        private void OnTargetControllerSelected()
        {
            this.UpdateTargetDeviceList();
        }

        /// <summary>
        /// Событие выбора события цели пользователем.
        /// </summary>
        private void OnTargetEventSelected()
        {
        }

        /// <summary>
        /// Событие выбора устройства цели пользователем.
        /// </summary>
        private void OnTargetDeviceSelected()
        {
            this.UpdateTargetCodeList();
        }

        /// <summary>
        /// Without a selected target controller, the previous device list is kept.
        /// </summary>
        private async void UpdateTargetDeviceList()
        {
            if (this.selectedTargetController != null)
            {
                var devices = await this.tlsManager.GetDevicesByControllerAsync(this.selectedTargetController);
                // Weather stations are dropped from the target list because they only supply
                // readings and cannot be acted on. The filter is lazy, so it runs each time the
                // bound list is enumerated.
                this.TargetDeviceList = devices.Where(d => d.Type != DeviceType.WeatherStation);
            }
        }

        /// <summary>
        /// Without a selected target device, the previous code list is kept.
        /// </summary>
        private async void UpdateTargetCodeList()
        {
            if (this.selectedTargetDevice != null)
            {
                this.TargetCodeList = await this.tlsManager.GetCodesByDeviceAsync(this.selectedTargetDevice);
            }
        }

        private SensorType GetSensorType()
        {
            // Enum.Parse requires the selected text to match a SensorType member name. It throws
            // when the value is null or does not match.
            return (SensorType)Enum.Parse(typeof(SensorType), this.selectedSourceSensor);
        }

        /// <summary>
        /// The symbol string is mapped to an operation. A null or unknown symbol returns Equal
        /// rather than failing.
        /// </summary>
        private OperationType GetOperationType()
        {
            OperationType operation = OperationType.Equal;
            switch (this.selectedSourceOperation)
            {
                case "=":
                    operation = OperationType.Equal;
                    break;
                case "<>":
                    operation = OperationType.NotEqual;
                    break;
                case "<":
                    operation = OperationType.Less;
                    break;
                case ">":
                    operation = OperationType.More;
                    break;
                case "<=":
                    operation = OperationType.LessEqual;
                    break;
                case ">=":
                    operation = OperationType.MoreEqual;
                    break;
            }

            return operation;
        }

        private async void OnAddAction()
        {
            // Only the name is checked here, and the result is not used, so pressing the button
            // only shows or clears the name error.
            this.IsValid();
        }

        /// <summary>
        /// Проверяет данные
        /// </summary>
        /// <returns>Данные валидны?</returns>
        private bool IsValid()
        {
            var isValid = true;
            // The error is cleared first so that an earlier message disappears once the name
            // becomes valid.
            this.NameError = string.Empty;
            // A name made only of whitespace counts as empty. For example, "  " fails and "Lamp"
            // passes.
            if (string.IsNullOrWhiteSpace(this.actionName))
            {
                this.NameError = this.TextSource.GetText("NameEmptyString");
                isValid = false;
            }

            return isValid;
        }
        #endregion Methods
    }
}
