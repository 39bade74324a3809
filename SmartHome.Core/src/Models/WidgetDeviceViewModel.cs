/*
 * Provides a device widget that carries only a device identifier and reports its WidgetType as
 * Device. Refreshing it from another widget copies nothing but the UpdateGuid.
 */
using MvvmCross.Core.ViewModels;
using MvvmCross.Localization;
using SmartHome.Core.Abstractions;
using SmartHome.Core.Abstractions.Models;
using SmartHome.Core.Common.Enums;

namespace SmartHome.Core.Models
{
    internal class WidgetDeviceViewModel : BaseWidget
    {
        #region Properties

        public int DeviceId { get; set; }

        //===============================================

        public override WidgetType WidgetType => WidgetType.Device;

        //===============================================

        public IMvxLanguageBinder TextSource => new MvxLanguageBinder(string.Empty, string.Empty);

        #endregion
        #region Base override

        /// <summary>
        /// Widgets of any other type are ignored. DeviceId is never copied, so this instance keeps
        /// its own identifier.
        /// </summary>
        public override void UpdateData(BaseWidget widget)
        {
            if (widget is WidgetDeviceViewModel w)
            {
                UpdateGuid = widget.UpdateGuid;
            }
        }

        #endregion
    }
}
