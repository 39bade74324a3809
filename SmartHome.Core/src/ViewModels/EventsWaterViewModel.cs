/*
 * Water events view model with only a parameterless constructor and no state.
 */
using MvvmCross.Core.Navigation;

namespace SmartHome.Core.ViewModels
{
    public class EventsWaterViewModel : BaseViewModel
    {
        #region Constructors

        public EventsWaterViewModel()
        {
        }

        #endregion Constructors
    }
}
