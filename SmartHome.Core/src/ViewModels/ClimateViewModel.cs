/*
 * Declares an empty view model with only a parameterless constructor.
 */
using MvvmCross.Core.Navigation;
using MvvmCross.Core.ViewModels;

namespace SmartHome.Core.ViewModels
{
    public class ClimateViewModel : BaseViewModel
    {

        public ClimateViewModel()
        {
        }
    }
}
