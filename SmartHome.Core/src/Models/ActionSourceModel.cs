/*
 * Holds the trigger side of an automation rule: the controller, device and code that fire it, its
 * configuration flags and armed state. It also holds extended conditions: a time, an event,
 * repetitions, and a weather-station comparison made of a sensor, an operation and a value. Every
 * property raises a change notification through SetProperty. Setting Device also recomputes
 * ActionDeviceType, so assigning a device decides whether the weather-station fields or the
 * code-based fields apply to this source.
 */
using MvvmCross.Core.ViewModels;
using SmartHome.Core.Common.Enums;
using System;
using System.Collections.Generic;

namespace SmartHome.Core.Models
{
    public class ActionSourceModel : MvxNotifyPropertyChanged
    {
        #region Personal members
        private ControllerModel controller;
        private DeviceModel device;
        private CodeModel code;
        /// <summary>
        /// Starts as a fresh instance, so Configuration is not null on a new source; it becomes
        /// null only if null is assigned.
        /// </summary>
        private ConfigurationModel configuration = new ConfigurationModel();
        private bool armed;

        // расширенные параметры
        private DateTime? time;
        private DeviceTypeModel<EventType> eventType;
        /// <summary>
        /// Holds the enum's zero value until Device is first set. After that it follows the rule in
        /// the Device setter, though it can still be set directly.
        /// </summary>
        private ActionDeviceType actionDeviceType;
        private DeviceTypeModel<SensorType> meteoSensor;
        private DeviceTypeModel<OperationType> meteoOperation;
        /// <summary>
        /// Plain integer compared against the sensor reading using MeteoOperation; zero until
        /// assigned.
        /// </summary>
        private int meteoValue;
        /// <summary>
        /// Null until assigned; the setter stores the reference it is given.
        /// </summary>
        private IEnumerable<DeviceTypeModel<RepetitionType>> repetitions;
        #endregion

        #region Public properties
        /// <summary>
        /// Контроллер события.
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
        /// Устройство события.
        /// </summary>
        public DeviceModel Device
        {
            get
            {
                return device;
            }
            set
            {
                // Assigning the current device again raises no Device notification, but the
                // following line still runs and recomputes the mode.
                SetProperty(ref device, value, nameof(Device));
                // A weather-station device switches the source to weather-station mode; every
                // other type, and no device, switches it to code mode.
                ActionDeviceType = Device?.Type == DeviceType.WeatherStation ? ActionDeviceType.WeatherStation : ActionDeviceType.Code;
            }
        }

        /// <summary>
        /// Код события.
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
        /// Конфигурация события.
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
        /// Время активации.
        /// </summary>
        public DateTime? Time
        {
            get
            {
                return time;
            }
            set
            {
                SetProperty(ref time, value, nameof(Time));
            }
        }

        /// <summary>
        /// Событие, на которое следует срабатывать после активации источника действия.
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

        /// <summary>
        /// Тип устройства для срабатывания действия,
        /// доступен только для устройств-метеостанций.
        /// </summary>
        public ActionDeviceType ActionDeviceType
        {
            get
            {
                return actionDeviceType;
            }
            set
            {
                // This setter also goes through SetProperty, so when the Device setter reassigns
                // the mode the property already holds, no extra notification is raised.
                SetProperty(ref actionDeviceType, value, nameof(ActionDeviceType));
            }
        }

        /// <summary>
        /// Датчик измерения метеостанции.
        /// </summary>
        public DeviceTypeModel<SensorType> MeteoSensor
        {
            get
            {
                return meteoSensor;
            }
            set
            {
                SetProperty(ref meteoSensor, value, nameof(MeteoSensor));
            }
        }

        /// <summary>
        /// Сравнение значения с данными метеостанции.
        /// </summary>
        public DeviceTypeModel<OperationType> MeteoOperation
        {
            get
            {
                return meteoOperation;
            }
            set
            {
                SetProperty(ref meteoOperation, value, nameof(MeteoOperation));
            }
        }

        /// <summary>
        /// Значение для сравнения данных метеостанции для задействования действия.
        /// </summary>
        public int MeteoValue
        {
            get
            {
                return meteoValue;
            }
            set
            {
                SetProperty(ref meteoValue, value, nameof(MeteoValue));
            }
        }

        /// <summary>
        /// Повторения события.
        /// </summary>
        public IEnumerable<DeviceTypeModel<RepetitionType>> Repetitions
        {
            get
            {
                return repetitions;
            }
            set
            {
                SetProperty(ref repetitions, value, nameof(Repetitions));
            }
        }
        #endregion
    }
}
