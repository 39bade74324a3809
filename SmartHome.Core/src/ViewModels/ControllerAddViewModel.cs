using MvvmCross.Core.ViewModels;
using MvvmCross.Localization;
using SmartHome.Localization;
using System.Threading.Tasks;

namespace SmartHome.Core.ViewModels
{
    /// <summary>
    /// Controller add view model.
    /// </summary>
    public class ControllerAddViewModel : BaseViewModel<string>
    {
        #region "Public Fields"

        /// <summary>
        /// Backing field for Pin; it starts as the navigation parameter.
        /// </summary>
        string pin;
        /// <summary>
        /// Gets or sets the pin.
        /// </summary>
        /// <value>The pin.</value>
        public string Pin {
            get { return pin; }
            set {
                SetProperty(ref pin, value);
            }
        }

        IMvxCommand backCommand;
        /// <summary>
        /// Gets the back command.
        /// </summary>
        /// <value>The back command.</value>
        public IMvxCommand BackCommand => backCommand ?? (backCommand = new MvxCommand(OnBack));

        /// <summary>
        /// Gets the text source.
        /// </summary>
        public IMvxLanguageBinder TextSource => new MvxLanguageBinder(LanguageResources.NAME, nameof(LanguageResources.ControllerAddFragment));
        #endregion

        #region "Life Cycle"

        public override Task Initialize()
        {
            // Writes the field directly, so no PropertyChanged is raised for the initial pin
            // before the view binds.
            pin = parameter;
            return base.Initialize();
        }
        #endregion

        #region "Private Methods"
        void OnBack()
        {
            // Closes this view model only; nothing entered here is saved.
            Close(this);
        }

        #endregion
    }
}
