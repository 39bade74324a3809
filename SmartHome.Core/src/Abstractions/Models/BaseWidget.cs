using MvvmCross.Core.ViewModels;
using MvvmCross.Localization;
using SmartHome.Core.Common.Enums;

namespace SmartHome.Core.Abstractions.Models
{


    /// <summary>
    /// Base for dashboard widgets; it notifies property changes so bound views refresh, and it acts
    /// as a device when passed to server calls.
    /// </summary>
    public abstract class BaseWidget : MvxNotifyPropertyChanged, IBaseDevice
    {
        /// <summary>
        /// Each concrete widget states its own kind; the base class has no default.
        /// </summary>
        public abstract WidgetType WidgetType { get; }


        /// <summary>
        /// Widget record id, kept apart from DeviceId, which points at the device the widget shows.
        /// </summary>
        public int Id { get; set; }

        public int ControllerId { get; set; }

        /// <summary>
        /// Id устройства
        /// </summary>
        public int DeviceId { get; set; }

        /// <summary>
        /// Имя устройства
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Id типа устройства
        /// </summary>
        public int TypeId { get; set; }

        /// <summary>
        /// Тип устройства
        /// </summary>
        public DeviceType Type
        {
            // ReSharper disable once AssignNullToNotNullAttribute
            get => System.Enum.TryParse<DeviceType>(TypeId.ToString(), out var deviceType) ? deviceType : DeviceType.Other;
        }


        /// <summary>
        /// Id изменения устройства, для метеостанции - это требуется при отправке команд
        /// </summary>
        public System.Guid UpdateGuid { get; set; }


        /// <summary>
        /// Переводчик текста
        /// </summary> 
        public IMvxLanguageBinder TextSource => new MvxLanguageBinder(string.Empty, string.Empty);

        /// <summary>
        /// Copies only Name from the fresh data; subclasses override this to copy their own
        /// readings and should call the base method so the name stays current.
        /// </summary>
        public virtual void UpdateData(BaseWidget widget)
        {
            Name = widget.Name;
        }
    }
}
