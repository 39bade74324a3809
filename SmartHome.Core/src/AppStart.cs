/*
 * Starts the app by showing the MainViewModel screen.
 */
using MvvmCross.Core.ViewModels;
using SmartHome.Core.ViewModels;

namespace SmartHome.Core
{
    class AppStart : MvxNavigatingObject, IMvxAppStart
    {
        public void Start(object hint = null)
        {
            ShowViewModel<MainViewModel>();
        }
    }
}
