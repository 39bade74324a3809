/*
 * Holds the reaction side of an automation rule: the controller, device and control code to act
 * on, the configuration flags, the armed state and the event to produce. All six properties notify
 * through SetProperty, and none of them affects another. Unlike the source model, choosing a
 * device here changes nothing else.
 */
using MvvmCross.Core.ViewModels;
using SmartHome.Core.Common.Enums;

namespace SmartHome.Core.Models
{
    public class ActionTargetModel : MvxNotifyPropertyChanged
    {
        #region Personal members
        private ControllerModel controller;
        private DeviceModel device;
        private CodeModel code;
        /// <summary>
        /// Starts as its own fresh instance, separate from the source's. Source and target flags
        /// share an object only if the same instance is assigned to both.
        /// </summary>
        private ConfigurationModel configuration = new ConfigurationModel();
        private bool armed;
        private DeviceTypeModel<EventType> eventType;
        #endregion

        #region Public properties
        /// <summary>
        /// Контроллер, реакция которого требуется.
        /// </summary>
        public ControllerModel Controller
        {
            get
            {
                return controller;
            }
            set
            {
                SetProperty(ref controller, value, nameof(Controller));
            }
        }

        /// <summary>
        /// Устройство в контроллере, реакция которого требуется.
        /// </summary>
        public DeviceModel Device
        {
            get
            {
                return device;
            }
            set
            {
                // Nothing else is recomputed here, so Code and Event keep whatever values they
                // held before the device changed.
                SetProperty(ref device, value, nameof(Device));
            }
        }

        /// <summary>
        /// Код управления устройства.
        /// </summary>
        public CodeModel Code
        {
            get
            {
                return code;
            }
            set
            {
                SetProperty(ref code, value, nameof(Code));
            }
        }

        /// <summary>
        /// Конфигурация действия.
        /// </summary>
        public ConfigurationModel Configuration
        {
            get
            {
                return configuration;
            }
            set
            {
                SetProperty(ref configuration, value, nameof(Configuration));
            }
        }

        /// <summary>
        /// Поставлено ли устройство на охрану.
        /// </summary>
        public bool Armed
        {
            get
            {
                return armed;
            }
            set
            {
                SetProperty(ref armed, value, nameof(Armed));
            }
        }

        /// <summary>
        /// Событие, для реализации которого требуется реакция.
        /// </summary>
        public DeviceTypeModel<EventType> Event
        {
            get
            {
                return eventType;
            }
            set
            {
                SetProperty(ref eventType, value, nameof(Event));
            }
        }
        #endregion
    }
}
