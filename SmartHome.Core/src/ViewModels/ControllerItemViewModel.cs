using MvvmCross.Core.ViewModels;
using MvvmCross.Localization;
using SmartHome.Core.Models;
using SmartHome.Localization;

namespace SmartHome.Core.ViewModels
{
    /// <summary>
    /// Row wrapper for one controller; each row action forwards to a command shared by the parent
    /// list, passing this row's controller.
    /// </summary>
    public class ControllerItemViewModel : MvxViewModel
    {
        #region "Private Fields"

        ControllerModel controller;
        IMvxCommand<ControllerModel> armedCommand;
        IMvxCommand<ControllerModel> removeCommand;
        IMvxCommand<ControllerModel> addLocalControllerCommand;
        #endregion

        #region "Public Fields"

        /// <summary>
        /// Gets or sets the controller.
        /// </summary>
        /// <value>The controller.</value>
        public ControllerModel Controller {
            get { return controller; }
            set {
                SetProperty(ref controller, value);
            }
        }

        /// <summary>
        /// Gets the arm string.
        /// </summary>
        /// <value>The arm string.</value>
        public string ArmString => TextSource.GetText(LanguageResources.ArmString);

        /// <summary>
        /// Gets the disarm string.
        /// </summary>
        /// <value>The disarm string.</value>
        public string DisarmString => TextSource.GetText(LanguageResources.DisarmString);

        /// <summary>
        /// Gets the armed command.
        /// </summary>
        /// <value>The armed command.</value>
        public IMvxCommand ArmedCommand => new MvxCommand(() => armedCommand.Execute(controller));

        /// <summary>
        /// Gets the remove command.
        /// </summary>
        /// <value>The remove command.</value>
        public IMvxCommand RemoveCommand => new MvxCommand(() => removeCommand.Execute(controller));

        /// <summary>
        /// Gets the add local controller command.
        /// </summary>
        /// <value>The add local controller command.</value>
        public IMvxCommand AddLocalControllerCommand => new MvxCommand(() => addLocalControllerCommand.Execute(controller));

        /// <summary>
        /// Gets the text source.
        /// </summary>
        public IMvxLanguageBinder TextSource => new MvxLanguageBinder(LanguageResources.NAME, nameof(LanguageResources.ControllerItemView));
        #endregion

        #region "Life cycle"

        /// <summary>
        /// Initializes a new instance of the <see cref="T:SmartHome.Core.ViewModels.ControllerItemViewModel"/> class.
        /// </summary>
        public ControllerItemViewModel(ControllerModel controller, IMvxCommand<ControllerModel> armedCommand, IMvxCommand<ControllerModel> removeCommand, IMvxCommand<ControllerModel> addLocalControllerCommand)
        {
            // No null checks: a null command only fails when that row action is used.
            this.controller = controller;
            this.armedCommand = armedCommand;
            this.removeCommand = removeCommand;
            this.addLocalControllerCommand = addLocalControllerCommand;
        }
        #endregion
    }
}
