/*
 * Edits a camera's name, id and password and saves them through the data provider. OnResume copies
 * a passed CameraModel into the editable properties once and derives IsNew from the id. The add
 * command validates all three fields, setting a localized error text for each one that fails. Only
 * when all three pass does it save the camera and close the screen.
 */
using System;
using SmartHome.Core.Common;
using SmartHome.Core.Abstractions;
using SmartHome.Camera.Abstractions;
using SmartHome.Core.Models;
using MvvmCross.Core.ViewModels;
using MvvmCross.Core.Navigation;

namespace SmartHome.Core.ViewModels
{
    public class CameraAddViewModel : BaseViewModel<CameraModel>
    {
        private readonly ICameraService cameraService;
        private readonly IDataProvider dataProvider;

        #region Fields

        private string cameraName;
        private int cameraId;
        private string cameraPassword;

        /// <summary>
        /// Recomputed on each resume from CameraId: 0 gives true, any other id gives false.
        /// </summary>
        private bool isNew;

        #endregion

        #region Properties

        public string CameraName
        {
            get { return cameraName; }
            set { SetProperty(ref cameraName, value); }
        }
        public int CameraId
        {
            get { return cameraId; }
            set { SetProperty(ref cameraId, value); }
        }
        public string CameraPassword
        {
            get { return cameraPassword; }
            set { SetProperty(ref cameraPassword, value); }
        }
        public bool IsNew
        {
            get { return isNew; }
            set { SetProperty(ref isNew, value); }
        }

        private MvxCommand addCommand;
        public IMvxCommand AddCommand
        {
            get
            {
                addCommand = addCommand ?? new MvxCommand(() => { OnAddCamera(); });
                return addCommand;
            }
        }

        private string nameError;
        public string NameError
        {
            get { return nameError; }
            set { SetProperty(ref nameError, value); }
        }

        private string idError;
        public string IdError
        {
            get { return idError; }
            set { SetProperty(ref idError, value); }

        }

        private string passwordError;
        public string PasswordError
        {
            get { return passwordError; }
            set { SetProperty(ref passwordError, value); }
        }

        #endregion


        public CameraAddViewModel(ICameraService cameraService,
            IDataProvider dataProvider)
        {
            this.cameraService = cameraService ?? throw new ArgumentNullException(nameof(cameraService));
            this.dataProvider = dataProvider ?? throw new ArgumentNullException(nameof(dataProvider));

        }

        public override void OnResume()
        {
            base.OnResume();

            // The parameter is cleared after its first use, so a later resume keeps the user's
            // edits instead of reloading the passed values.
            if (this.parameter != null)
            {
                CameraName = parameter.Name;
                CameraId = parameter.CameraId;
                CameraPassword = parameter.Password;

                parameter = null;
            }

            // With no parameter and no id typed in, CameraId is still 0, so IsNew is true.
            IsNew = CameraId == 0;
        }

        #region Methods

        private async void OnAddCamera()
        {
            // While any field fails, nothing is saved or closed, and the error texts set by
            // IsValid stay visible.
            if (IsValid())
            {
                // Built from the backing fields, which hold the same values as the bound
                // properties.
                await dataProvider.AddOrUpdateCameraAsync(new CameraModel
                {
                    CameraId = this.cameraId,
                    Name = this.cameraName,
                    Password = this.cameraPassword
                });

                await navigationService.Close(this);
            }
        }
        
        private bool IsValid()
        {
            bool isValid = true;

            // All errors are reset first, so a corrected field loses its old message. Each check
            // then runs on its own, so every failing field is reported at once. Example: name "
            // ", id 5 and password "x" set only NameError and return false.
            this.NameError = string.Empty;
            this.IdError = string.Empty;
            this.PasswordError = string.Empty;

            if (string.IsNullOrWhiteSpace(this.cameraName))
            {
                this.NameError = TextSource.GetText("CameraNameEmptyString");
                isValid = false;
            }

            // Zero and negative ids both fail, so a camera cannot be saved until a positive id is
            // entered.
            if (this.cameraId <= 0)
            {
                this.IdError = TextSource.GetText("CameraIdEmptyString");
                isValid = false;
            }

            if (string.IsNullOrWhiteSpace(this.cameraPassword))
            {
                this.PasswordError = TextSource.GetText("PasswordEmptyString");
                isValid = false;
            }

            return isValid;
        }

        #endregion
    }
}
