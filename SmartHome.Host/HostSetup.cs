/*
 * Builds the console program's whole service graph in one call and returns the presenter that the
 * command loop drives. Every file goes under the data folder, which is created first. One
 * synchronized writer is shared by all console services. The objects several services need
 * (presenter, prompts, dialogs, network info, dispatcher, context) are made once, passed around
 * and also registered. App.Initialize runs only after every registration, and the first screen
 * waits for a separate call to Start.
 */
using System.Diagnostics;
using System.IO;
using MvvmCross.Core.Navigation;
using MvvmCross.Core.ViewModels;
using MvvmCross.Core.Views;
using MvvmCross.Platform;
using MvvmCross.Platform.IoC;
using MvvmCross.Platform.Logging;
using Android.Content;
using SmartHome.Camera.Abstractions;
using SmartHome.Droid.Camera.Implementations;
using SmartHome.Core;
using SmartHome.Core.Abstractions;
using SmartHome.Core.Implementations;
using SmartHome.Host.Devices;
using SmartHome.Networking.Abstractions;

namespace SmartHome.Host
{
    /// <summary>
    /// What the phone's platform project did before the first screen: a fresh container, the
    /// platform services App and BaseViewModel resolve, then App.Initialize. Tests call it too.
    /// </summary>
    public static class HostSetup
    {
        public static ConsolePresenter Initialize(string dataDirectory, TextWriter output)
        {
            // The trace, log, settings and database files below all live in this folder;
            // CreateDirectory does nothing when the folder already exists.
            Directory.CreateDirectory(dataDirectory);
            // This is wrapped once, so every service that writes to the console shares one lock,
            // including output written from background tasks.
            output = TextWriter.Synchronized(output);
            MvxSimpleIoCContainer.Initialize();
            // Mvx.Trace (e.g. a navigation that failed) goes to the log folder too.
            Trace.Listeners.Remove("host");
            // Removing the listener named host first stops a second Initialize from adding a
            // second listener beside the first.
            Trace.Listeners.Add(new TextWriterTraceListener(Path.Combine(dataDirectory, "trace.log"), "host"));
            // Each trace line is flushed at once, so it reaches the file without an explicit
            // Flush.
            Trace.AutoFlush = true;

            var presenter = new ConsolePresenter(output);
            var prompts = new ConsolePrompts(output);
            var networkInfo = new NetworkInfo();
            var dialogs = new DialogManager(output, prompts);
            var dispatcher = new Dispatcher();
            Mvx.RegisterSingleton<IMvxViewPresenter>(presenter);
            Mvx.RegisterSingleton(prompts);
            Mvx.RegisterSingleton<IMvxLog>(new FileLog(Path.Combine(dataDirectory, "host.log")));
            Mvx.RegisterSingleton<IMvxNavigationService>(new MvxNavigationService());
            Mvx.RegisterSingleton<INavigationService>(new NavigationService(presenter));
            Mvx.RegisterSingleton<IDataContainer>(new FileDataContainer(Path.Combine(dataDirectory, "settings.json")));
            Mvx.RegisterSingleton<IDialogManager>(dialogs);
            Mvx.RegisterSingleton<IDispatcher>(dispatcher);
            Mvx.RegisterSingleton<INetworkInfo>(networkInfo);
            Mvx.RegisterSingleton<INetworkTransportFactory>(new NetworkTransportFactory());
            Mvx.RegisterSingleton<ICryptoProvider>(new CryptoProvider());
            Mvx.RegisterSingleton<ISQLiteRepository>(new SQLiteRepository(dataDirectory));
            // Exit is passed as a delegate, so the application manager can call it without holding
            // the presenter itself.
            Mvx.RegisterSingleton<IApplicationManager>(new ApplicationManager(output, prompts, dialogs, dispatcher, networkInfo, presenter.Exit));
            Mvx.RegisterSingleton<ISmsManager>(new ConsoleSmsManager(output));
            Mvx.RegisterSingleton<IWifiManager>(new ConsoleWifiManager(output, prompts, networkInfo));
            Mvx.RegisterSingleton<IQrCodeReader>(new ConsoleQrCodeReader(prompts));
            Mvx.RegisterSingleton<IAudioManager>(new ConsoleAudioManager(output));
            var context = new Context();
            Mvx.RegisterSingleton<ICameraService>(new CameraService(context));
            // The sound-wave connector's Java object (the phone's platform library gives it; here the Android stand-in).
            var soundWave = Java.Lang.Object.GetObject<Com.Veldazo.Soundwaveconnector.Abstractions.ISoundWave>(
                Android.Runtime.JNIEnv.StartCreateInstance("com/veldazo/soundwaveconnector/Abstractions/ISoundWave", "()V"), Android.Runtime.JniHandleOwnership.TransferLocalRef);
            Mvx.RegisterSingleton<ISoundWaveService>(new SoundWaveService(context, soundWave));

            new App().Initialize();
            return presenter;
        }

        /// <summary>
        /// Shows the first screen, as the phone did once set up.
        /// </summary>
        public static void Start() => Mvx.Resolve<IMvxAppStart>().Start();
    }
}
