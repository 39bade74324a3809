using MvvmCross.Core.ViewModels;

namespace SmartHome.Core.ViewModels
{
    /// <summary>
    /// No state of its own; all setup is left to the base class.
    /// </summary>
    public class TemperatureDialogViewModel : BaseViewModel
    {
        protected override void InitFromBundle(IMvxBundle parameters)
        {
            base.InitFromBundle(parameters);
        }
    }
}
