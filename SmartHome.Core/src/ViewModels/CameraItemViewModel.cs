/*
 * Wraps one camera for a list row and forwards the row's actions to typed commands supplied by the
 * parent, each receiving this row's camera. A callback that was not supplied makes its action do
 * nothing.
 */
using MvvmCross.Core.ViewModels;
using MvvmCross.Localization;

using SmartHome.Core.Models;


namespace SmartHome.Core.ViewModels
{
    public class CameraItemViewModel : MvxViewModel
    {
        private CameraModel camera;

        private IMvxCommand<CameraModel> armedCommand;
        private IMvxCommand<CameraModel> removeCommand;
        private IMvxCommand<CameraModel> settingsCommand;
        private IMvxCommand<CameraModel> editCommand;

        #region Properties
        public CameraModel Camera
        {
            get => camera;
            set => SetProperty(ref camera, value);
        }

        public string ArmString => TextSource.GetText("ArmString");
        public string DisarmString => TextSource.GetText("DisarmString");

        /// <summary>
        /// Each read builds a new wrapper that passes the camera field as it is at execution time;
        /// a null handler turns execution into a no-op through the null-conditional call.
        /// </summary>
        public IMvxCommand ArmedCommand => new MvxCommand(() => armedCommand?.Execute(camera));
        public IMvxCommand RemoveCommand => new MvxCommand(() => removeCommand?.Execute(camera));
        public IMvxCommand SettingsCommand => new MvxCommand(() => settingsCommand?.Execute(camera));
        public IMvxCommand EditCommand => new MvxCommand(() => editCommand?.Execute(camera));
        #endregion

        /// <summary>
        /// Creates a fresh binder on every access, with empty namespace and type names, for the arm
        /// and disarm texts.
        /// </summary>
        public IMvxLanguageBinder TextSource => new MvxLanguageBinder(string.Empty, string.Empty);

        /// <summary>
        /// Gives a display-only row with no actions wired.
        /// </summary>
        public CameraItemViewModel(CameraModel camera) : this(camera, null, null, null, null)
        {
        }

        public CameraItemViewModel(CameraModel camera, IMvxCommand<CameraModel> armedCommand, IMvxCommand<CameraModel> removeCommand,
                                   IMvxCommand<CameraModel> settingsCommand, IMvxCommand<CameraModel> editCommand)
        {
            this.camera = camera;
            this.armedCommand = armedCommand;
            this.removeCommand = removeCommand;
            this.editCommand = editCommand;
            this.settingsCommand = settingsCommand;
        }

    }
}
