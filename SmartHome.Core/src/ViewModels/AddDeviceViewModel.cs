using MvvmCross.Localization;
using SmartHome.Localization;

namespace SmartHome.Core.ViewModels
{
    public class AddDeviceViewModel : BaseViewModel
    {
        /// <summary>
        /// A new binder over the shared string resource is built on each read.
        /// </summary>
        public IMvxLanguageBinder TextSource => new MvxLanguageBinder(string.Empty, string.Empty);
    }
}
