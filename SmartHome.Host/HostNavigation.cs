using System;
using System.Linq;
using MvvmCross.Core.Navigation;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;

namespace SmartHome.Host
{
    /// <summary>
    /// Opens a screen known only by its type: with a typed parameter when it takes one
    /// (IMvxViewModel&lt;T&gt;), else with the parameter written to its bundle.
    /// </summary>
    public static class HostNavigation
    {
        public static void Navigate(Type viewModelType, object parameter)
        {
            var navigation = Mvx.Resolve<IMvxNavigationService>();
            var typed = viewModelType.GetInterfaces().FirstOrDefault(i => i.IsGenericType
                && i.GetGenericTypeDefinition() == typeof(IMvxViewModel<>) && i.GetGenericArguments()[0].IsInstanceOfType(parameter));
            if (typed == null)
            {
                var bundle = new MvxBundle();
                if (parameter != null)
                    bundle.Write(parameter);
                navigation.Navigate(viewModelType, bundle);
                return;
            }
            var navigate = typeof(IMvxNavigationService).GetMethods()
                .Single(m => m.Name == "Navigate" && m.GetGenericArguments().Length == 2 && m.GetParameters().Length == 2
                    && m.ReturnType == typeof(System.Threading.Tasks.Task));
            navigate.MakeGenericMethod(viewModelType, typed.GetGenericArguments()[0]).Invoke(navigation, new[] { parameter, null });
        }
    }
}
