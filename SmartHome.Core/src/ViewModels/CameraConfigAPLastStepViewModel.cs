/*
 * Final step of camera setup: waits for the configured camera to be reported by camera discovery,
 * then saves it and closes. While the screen is resumed, it listens for CameraAdded and keeps
 * discovery searching, and OnPause undoes both. A discovered camera with the same CameraId, or the
 * success command, stores the camera, shows a notification and closes the screen; back asks for
 * confirmation first.
 */
using System;
using System.Threading.Tasks;
using SmartHome.Core.Models;
using SmartHome.Core.Common;
using SmartHome.Core.Abstractions;
using SmartHome.Core.Common.Enums;
using MvvmCross.Core.ViewModels;
using MvvmCross.Core.Navigation;

namespace SmartHome.Core.ViewModels
{
    public class CameraConfigAPLastStepViewModel : BaseViewModel<CameraModel>
    {
        private readonly ICameraManager cameraManager;
        private readonly IDataProvider dataProvider;

        private CameraModel camera;

        public CameraConfigAPLastStepViewModel(ICameraManager cameraManager, 
            IDataProvider dataProvider)
        {
            this.cameraManager = cameraManager ?? throw new ArgumentNullException(nameof(cameraManager));
            this.dataProvider = dataProvider ?? throw new ArgumentNullException(nameof(dataProvider));
        }

        #region Commands

        IMvxCommand successCommand;
        public IMvxCommand SuccessCommand
        {
            get
            {
                successCommand = successCommand ?? new MvxCommand(OnSuccess);
                return successCommand;
            }             
        }

        IMvxCommand refreshCommand;
        public IMvxCommand RefreshCommand
        {
            get
            {
                refreshCommand = refreshCommand ?? new MvxCommand(OnRefresh);
                return refreshCommand;
            }
        }

        #endregion

        #region Lifecycle

        public override Task Initialize()
        {
            // Copied into a field that OnCameraAdded compares against and OnSuccess saves.
            this.camera = this.parameter;

            return base.Initialize();
        }

        public override void OnResume()
        {
            base.OnResume();

            // Subscribed before starting the search so that a camera found straight away still
            // reaches the handler.
            cameraManager.CameraAdded += OnCameraAdded;
            cameraManager.CameraDiscovery.StartSearch();
        }
        
        public override void OnPause()
        {
            base.OnPause();
            cameraManager.CameraAdded -= OnCameraAdded;
            cameraManager.CameraDiscovery.StopSearch();
        }

        public override void OnBackPressed(BackHandler backHandler)
        {
            // Marked as handled first so the default back navigation does not run; the screen
            // closes only on Yes.
            backHandler.IsHandle = true;

            applicationManager.DialogManager.ShowYesNoMessage(TextSource.GetText("DoYouWantExitFromCameraConfigurationString"), (result) =>
            {
                if (result == DialogResult.Yes)
                {
                    this.Close(this);
                }
            });
        }
        #endregion

        #region Methods

        private void OnCameraAdded(object sender, CameraModel e)
        {
            // Matches on CameraId only, so other discovered cameras are ignored.
            if(e.CameraId == this.camera.CameraId)
            {
                OnSuccess();
            }
        }

        private async void OnSuccess()
        {
            // Saved before closing, whether reached through the command or through discovery.
            await dataProvider.AddOrUpdateCameraAsync(camera);
            applicationManager.ShowNotification("Success");
            Close(this);
        }

        private void OnRefresh()
        {
            cameraManager.CameraDiscovery.Refresh();
        }

        #endregion

    }
}
