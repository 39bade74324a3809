/*
 * Sets up the app's dependency-injection container and picks the first screen. Every class whose
 * name ends in "Service" is bound to its interfaces by convention, then core providers, managers
 * and discovery types are registered one by one. Finally, the login view model is set as the start
 * screen. The order of the explicit registrations matters, because objects built at once can only
 * resolve what is already in the container.
 */
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using MvvmCross.Platform.IoC;
using MvvmCross.Platform.Plugins;

namespace SmartHome.Core
{
    public class App : MvxApplication
    {
        public override void Initialize()
        {
            // Each matching type is registered under every interface it implements. It is created
            // on first resolve and then shared.
            CreatableTypes()
                .EndingWith("Service")
                .AsInterfaces()
                .RegisterAsLazySingleton();

            Mvx.RegisterSingleton<MvvmCross.Localization.IMvxTextProvider>(
                new MvvmCross.Plugins.ResxLocalization
                        .MvxResxTextProvider(Localization.Strings.ResourceManager));

            // ConstructAndRegisterSingleton builds the object immediately, so its constructor
            // dependencies must be registered on an earlier line. Reordering these lines can make
            // resolution fail.
            Mvx.ConstructAndRegisterSingleton<Abstractions.IDataProvider, 
                Implementations.DataProvider>();

            Mvx.ConstructAndRegisterSingleton<Abstractions.IParserProvider, 
                Implementations.ParserProvider>();

            Mvx.ConstructAndRegisterSingleton<Abstractions.ITlsService, 
                Implementations.TlsService>();

            // IApplicationManager must already be registered when Initialize runs. The same object
            // then serves both interfaces.
            Mvx.RegisterSingleton<Abstractions.INetworkManager>(
                Mvx.Resolve<Abstractions.IApplicationManager>());

            Mvx.ConstructAndRegisterSingleton<Abstractions.ITlsManager,
                Implementations.TlsManager>();

            // RegisterType hands out a new discovery instance on each resolve, unlike the
            // singletons around it.
            Mvx.RegisterType<Camera.Abstractions.IDiscovery<Camera.Models.CameraDevice>,
               Camera.Implementations.CameraDiscovery>();

            Mvx.RegisterType<Camera.Abstractions.IDiscovery<Models.ControllerDevice>,
               Implementations.ControllerDiscovery>();

            Mvx.ConstructAndRegisterSingleton<Abstractions.IControllerManager,
                Implementations.ControllerManager>();

            Mvx.ConstructAndRegisterSingleton<Abstractions.ICameraManager,
                Implementations.CameraManager>();

            Mvx.ConstructAndRegisterSingleton<Boiler.Abstractions.IBoilerService,
                Boiler.Implementations.BoilerService>();

            Mvx.ConstructAndRegisterSingleton<Abstractions.IControllerSmsManager,
                Implementations.ControllerSmsManager>();

            Mvx.ConstructAndRegisterSingleton<Abstractions.IMqttManager, 
                Implementations.MidetixMqttManager>();

            RegisterAppStart<ViewModels.Login.LoginViewModel>();
        }
    }
}
