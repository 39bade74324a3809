/*
 * Shows one step whose Next command opens the sound-wave access point screen without passing any
 * parameter.
 */
using MvvmCross.Core.ViewModels;

namespace SmartHome.Core.ViewModels
{
    public class CameraSoundWaveInitViewModel : BaseViewModel
    {
        #region Commands

        private IMvxCommand nextCommand;

        public IMvxCommand NextCommand => nextCommand ??
            (nextCommand = new MvxCommand(() => OnNext()));

        private void OnNext()
        {
            navigationService.Navigate<CameraSoundWaveViewModel>();
        }


        #endregion
    }
}
