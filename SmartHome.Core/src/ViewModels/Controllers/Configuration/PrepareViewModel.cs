/*
 * Exposes one lazily created command that opens the controller configuration screen through the
 * inherited navigation service.
 */
using MvvmCross.Core.ViewModels;

namespace SmartHome.Core.ViewModels.Controllers.Configuration
{
    public class PrepareViewModel : BaseViewModel
    {
        #region Fields

        private IMvxCommand nextCommand;

        #endregion

        #region Properties

        public IMvxCommand NextCommand => nextCommand ?? (nextCommand = new MvxCommand(OnNextClick));

        #endregion

        #region Methods

        private void OnNextClick()
        {
            navigationService.Navigate<ControllerConfigViewModel>();
        }

        #endregion
    }
}
