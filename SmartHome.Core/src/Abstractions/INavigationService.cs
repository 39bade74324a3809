using MvvmCross.Core.ViewModels;


namespace SmartHome.Core.Abstractions
{
    /// <summary>
    /// Навигация между страницами 
    /// </summary>
    public interface INavigationService
    {
        /// <summary>
        /// Goes back through the stack until the given view model is on top.
        /// </summary>
        void CloseTo<TViewModel>() where TViewModel : IMvxViewModel;
    }
}
