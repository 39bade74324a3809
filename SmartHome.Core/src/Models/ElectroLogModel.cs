using MvvmCross.Core.ViewModels;
using MvvmCross.Localization;
using SmartHome.Core.Abstractions.Models;

namespace SmartHome.Core.Models
{
    /// <summary>
    /// Power log entry. The electrical readings are ints and do not notify.
    /// </summary>
    public class ElectroLogModel : MvxNotifyPropertyChanged, IElectroLog
    {
        #region Personal members
        private string controllerName;
        private string name;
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
        /// Внешний Id оповещения
        /// </summary>
        public int ExternalId { get; set; }

        /// <summary>
        /// Id устройства
        /// </summary>
        public int DeviceId { get; set; }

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
        /// Дата и время последней проверки подключения
        /// </summary>
        public string DateLastSeenString { get; set; }

        /// <summary>
        /// Включен (1) или выключен (0)
        /// </summary>
        public int Available { get; set; }

        /// <summary>
        /// Напряжение на сети (вольт)
        /// </summary>
        public int Voltage { get; set; }

        /// <summary>
        /// Есть ли напряжение на сети (1 - да, 0 - нет)
        /// </summary>
        public int HaveVoltage { get; set; }

        /// <summary>
        /// Сила тока
        /// </summary>
        public int Current { get; set; }

        /// <summary>
        /// Есть ли сила тока (1 - да, 0 - нет)
        /// </summary>
        public int HaveCurrent { get; set; }


        /// <summary>
        /// Напряжение питания (В)
        /// </summary>
        public int SupplyVoltage { get; set; }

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
                // Exactly 1 means unseen; any other value reads as seen.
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
                return new MvxLanguageBinder(string.Empty, string.Empty);
            }
        }
        #endregion
    }
}
