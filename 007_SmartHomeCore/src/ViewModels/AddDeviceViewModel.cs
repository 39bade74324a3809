using MvvmCross.Localization;
using SmartHome.Localization;

namespace SmartHome.Core.ViewModels
{
    public class AddDeviceViewModel : BaseViewModel
    {
        /// <summary>
        /// A new binder is built on each read, scoped to the AddDeviceFragment section of the
        /// language resources.
        /// </summary>
        public IMvxLanguageBinder TextSource => new MvxLanguageBinder(LanguageResources.NAME, nameof(LanguageResources.AddDeviceFragment));
    }
}
