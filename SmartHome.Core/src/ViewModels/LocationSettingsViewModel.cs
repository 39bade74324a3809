/*
 * Edits a controller's location: it takes the controller as its navigation parameter, exposes that
 * controller and its location for binding, and saves them through the service when the command
 * runs.
 */
using System;
using System.Threading.Tasks;
using MvvmCross.Core.ViewModels;
using SmartHome.Core.Abstractions;
using SmartHome.Core.Models;

namespace SmartHome.Core.ViewModels
{
    public class LocationSettingsViewModel : BaseViewModel<ControllerModel>
    {
        private readonly ITlsManager tlsManager;

        private LocationModel location;
        private ControllerModel controller;

        #region commands
        private IMvxCommand setLocationCommand;
        #endregion

        public LocationModel Location
        {
            get => location;
            set => SetProperty(ref location, value);
        }

        public ControllerModel Controller
        {
            get => controller;
            set => SetProperty(ref controller, value);
        }

        public IMvxCommand SetLocationCommand => setLocationCommand ??
            (setLocationCommand = new MvxCommand(OnSetLocation));

        public LocationSettingsViewModel(ITlsManager tlsManager)
        {
            this.tlsManager = tlsManager ?? throw new ArgumentNullException(nameof(tlsManager));
        }

        public override Task Initialize()
        {
            Controller = parameter;
            // A null parameter leaves both Controller and Location null.
            Location = parameter?.Location;

            return base.Initialize();
        }

        private async void OnSetLocation()
        {
            // The local controller changes only after the server accepts the new location; on
            // failure the screen stays open and shows a notice.
            if (await tlsManager.SetControllerLocationAsync(controller, location))
            {
                controller.Location = location;

                Close(this);
            }
            else
            {
                applicationManager.ShowNotification(TextSource.GetText("CanNotSetControllerLocationString"));
            }
        }


    }
}
