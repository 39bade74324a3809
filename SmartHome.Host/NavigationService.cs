/*
 * Lets core code close screens back to a view model type without knowing the console presenter.
 */
using MvvmCross.Core.ViewModels;
using SmartHome.Core.Abstractions;

namespace SmartHome.Host
{
    /// <summary>
    /// CloseTo on the presenter's screen stack.
    /// </summary>
    public class NavigationService : INavigationService
    {
        private readonly ConsolePresenter presenter;

        public NavigationService(ConsolePresenter presenter)
        {
            this.presenter = presenter;
        }

        /// <summary>
        /// Passes typeof(TViewModel) on; what closing to that type does is up to the presenter.
        /// </summary>
        public void CloseTo<TViewModel>() where TViewModel : IMvxViewModel
            => presenter.CloseTo(typeof(TViewModel));
    }
}
