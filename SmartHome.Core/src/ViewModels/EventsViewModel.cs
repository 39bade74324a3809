/*
 * Events view model with only a parameterless constructor and no state.
 */
using MvvmCross.Core.Navigation;

namespace SmartHome.Core.ViewModels
{
    public class EventsViewModel : BaseViewModel
    {
        #region Constructors

        public EventsViewModel()
        {
        }

        #endregion Constructors
    }
}
