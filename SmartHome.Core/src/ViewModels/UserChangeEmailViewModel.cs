using MvvmCross.Core.ViewModels;
using SmartHome.Core.Abstractions;
using System;
using System.Threading.Tasks;

namespace SmartHome.Core.ViewModels
{
    /// <summary>
    /// Takes the current email as its navigation parameter and sends a new one to the server.
    /// </summary>
    public class UserChangeEmailViewModel : BaseViewModel<string>
    {
        private readonly ITlsManager tlsManager;
        private readonly IDataContainer dataContainer;

        private string currentEmail;
        private string email;
        private string emailError;

        private IMvxCommand saveCommand;

        public string EmailError
        {
            get => this.emailError;
            set => SetProperty(ref this.emailError, value);
        }

        public string CurrentEmail => this.currentEmail;

        public string Email
        {
            get => this.email;
            set => SetProperty(ref this.email, value);
        }

        public IMvxCommand SaveCommand => this.saveCommand ?? (
            this.saveCommand = new MvxCommand(() => OnSave()));

        public UserChangeEmailViewModel(ITlsManager tlsManager, IDataContainer dataContainer)
        {
            this.tlsManager = tlsManager ?? throw new ArgumentNullException(nameof(tlsManager));
            this.dataContainer = dataContainer ?? throw new ArgumentNullException(nameof(dataContainer));
        }
        
        public override Task Initialize()
        {
            // The value passed to Navigate is copied here and shown read-only.
            this.currentEmail = this.parameter;
            return base.Initialize();
        }

        protected override void InitFromBundle(IMvxBundle parameters)
        {
            base.InitFromBundle(parameters);
            // Set on the field directly, so no change notification is raised.
            this.email = string.Empty;
        }

        private async void OnSave()
        {
            // Only emptiness is checked; the text's format is not.
            if (IsValid())
            {
                await this.tlsManager.UpdateUserEmailAsync(this.email);
            }
        }

        private bool IsValid()
        {
            bool result = true;
            // Old messages are cleared first so only this run's errors show.
            this.EmailError = string.Empty;
            
            if (string.IsNullOrWhiteSpace(Email))
            {
                this.EmailError = this.TextSource.GetText("EmailEmptyString");
                result = false;
            }

            return result;
        }
    }
}
