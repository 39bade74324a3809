/*
 * Empty view model that adds nothing to BaseViewModel.
 */
using SmartHome.Boiler.Abstractions;
using MvvmCross.Core.Navigation;

namespace SmartHome.Core.ViewModels
{
    public class BoilerViewModel : BaseViewModel
    {
    }
}
