using MvvmCross.Core.ViewModels;
using MvvmCross.Localization;
using MvvmCross.Plugins.ResxLocalization;
using SmartHome.Core.Abstractions;
using System;
using System.Globalization;

namespace SmartHome.Core.ViewModels
{
    /// <summary>
    /// Switches the resx text provider between English and Russian.
    /// </summary>
    public class SettingsViewModel : BaseViewModel
    {
        private readonly ISmsManager smsManager;
        private readonly MvxResxTextProvider textProvider;

        private IMvxCommand enCommand;
        private IMvxCommand ruCommand;

        public IMvxCommand EnCommand => this.enCommand ?? (
            this.enCommand = new MvxCommand(() => OnEnChange()));

        public IMvxCommand RuCommand => this.ruCommand ?? (
            this.ruCommand = new MvxCommand(() => OnRuChange()));

        public SettingsViewModel(ISmsManager smsManager, IMvxTextProvider textProvider)
        {
            this.smsManager = smsManager ?? throw new ArgumentNullException(nameof(smsManager));
            // Needs the resx implementation to set CurrentLanguage; any other provider is rejected
            // here as if it were null.
            this.textProvider = textProvider as MvxResxTextProvider ?? throw new ArgumentNullException(nameof(textProvider));
        }

        private void OnRuChange()
        {
            // Only the provider's language changes; the thread culture is left as it is.
            this.textProvider.CurrentLanguage = new CultureInfo("ru-ru");
        }

        private void OnEnChange()
        {
            this.textProvider.CurrentLanguage = new CultureInfo("en-us");
        }

        private void SendSms()
        {
            this.smsManager.SendSmsMessage("+15550100000", "Hello world.");
        }
    }
}
