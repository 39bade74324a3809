/*
 * Holds one device event log entry for display: identifiers for the entry, controller, device and
 * code, their names, the action text, a preformatted date string, and a new flag. The string
 * properties raise change notifications, while the numeric identifiers and New are plain
 * properties. IsNew turns the integer New flag into a bool for binding.
 */
using MvvmCross.Core.ViewModels;
using MvvmCross.Localization;
using SmartHome.Core.Abstractions.Models;

namespace SmartHome.Core.Models
{
    public class DeviceLogModel : MvxNotifyPropertyChanged, IDeviceLog
    {
        #region Personal members
        private string controllerName;
        private string deviceName;
        /// <summary>
        /// Set through CodeName. This field and the other string fields stay null until assigned.
        /// </summary>
        private string codeName;
        private string action;
        private string name;
        /// <summary>
        /// Already formatted text; the model holds no DateTime and does no date parsing.
        /// </summary>
        private string dateString;
        #endregion

        #region Public properties
        /// <summary>
        /// Id оповещения
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Id контроллера
        /// </summary>
        public int ControllerId { get; set; }

        /// <summary>
        /// Имя контроллера
        /// </summary>
        public string ControllerName
        {
            get
            {
                return controllerName;
            }
            set
            {
                SetProperty(ref controllerName, value, nameof(ControllerName));
            }
        }

        /// <summary>
        /// Внешний Id устройства
        /// </summary>
        public int DeviceId { get; set; }

        /// <summary>
        /// Имя устройства
        /// </summary>
        public string DeviceName
        {
            get
            {
                return deviceName;
            }
            set
            {
                SetProperty(ref deviceName, value, nameof(DeviceName));
            }
        }

        /// <summary>
        /// Действие, произведенное устройством
        /// </summary>
        public string Action
        {
            get
            {
                return action;
            }
            set
            {
                SetProperty(ref action, value, nameof(Action));
            }
        }

        /// <summary>
        /// Имя оповещения
        /// </summary>
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                SetProperty(ref name, value, nameof(Name));
            }
        }

        /// <summary>
        /// Внешний Id кода
        /// </summary>
        public int CodeExternalId { get; set; }

        /// <summary>
        /// Имя кода
        /// </summary>
        public string CodeName
        {
            get
            {
                return codeName;
            }
            set
            {
                SetProperty(ref codeName, value, nameof(CodeName));
            }
        }

        /// <summary>
        /// Дата и время события
        /// </summary>
        public string DateString
        {
            get
            {
                return dateString;
            }
            set
            {
                SetProperty(ref dateString, value, nameof(DateString));
            }
        }

        /// <summary>
        /// Непросмотренное ли событие
        /// </summary>
        public int New { get; set; }

        /// <summary>
        /// Непросмотренное ли событие
        /// </summary>
        public bool IsNew
        {
            get
            {
                // Only exactly 1 counts as new; 0, 2 and -1 all give false. New is a plain
                // property, so changing it raises no notification for IsNew.
                return New == 1;
            }
        }

        /// <summary>
        /// Источник текста локализации.
        /// </summary>
        public IMvxLanguageBinder TextSource
        {
            get
            {
                // A new binder is built on each read; the model stores none.
                return new MvxLanguageBinder(string.Empty, string.Empty);
            }
        }
        #endregion
    }
}
