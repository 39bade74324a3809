/*
 * Implements the MvvmCross view presenter for a console. It keeps a stack of screens under one
 * lock and, whenever the top changes, pauses the covered screen, prints and resumes the new top,
 * and reports that screen's property changes. MainViewModel and MenuViewModel are kept as Main and
 * Menu, outside the stack. A host listed in Tabs opens a tab through OpenTab and HostNavigation.
 * The openingTabFor field lets the following Show bind that tab to its host, and a host takes its
 * tabs with it when removed. During batch closes the quiet flag holds back reprinting, so the new
 * top is printed once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using MvvmCross.Core.Navigation;
using MvvmCross.Core.ViewModels;
using MvvmCross.Core.Views;
using MvvmCross.Platform;
using SmartHome.Core.ViewModels;
using SmartHome.Core.ViewModels.Controllers;

namespace SmartHome.Host
{
    /// <summary>
    /// Shows screens on the console as the phone's activities did: a stack of screens, each printed
    /// when it comes on top, paused and resumed as others cover and uncover it. Screens past the
    /// login run inside MainViewModel with MenuViewModel as its drawer, created when the first of
    /// them is shown; a tab host opens its start tab with the host's parameter.
    /// </summary>
    public class ConsolePresenter : IMvxViewPresenter
    {
        /// <summary>
        /// Maps each tab host type to its tab types in index order. `tab &lt;index&gt;` and the
        /// printed tab list use these positions.
        /// </summary>
        private static readonly Dictionary<Type, Type[]> Tabs = new Dictionary<Type, Type[]>
        {
            [typeof(ControllerViewModel)] = new[] { typeof(ControllerInfoViewModel), typeof(ControllerDevicesViewModel), typeof(ControllerActionsViewModel), typeof(ControllerEventsViewModel) },
            [typeof(EventsViewModel)] = new[] { typeof(EventsMeteoViewModel), typeof(EventsElectroViewModel), typeof(EventsDeviceViewModel), typeof(EventsWaterViewModel) },
            [typeof(BoilerInfoViewModel)] = new[] { typeof(BoilerScheduleInfoViewModel), typeof(BoilerHistoryInfoViewModel) },
        };

        /// <summary>
        /// Guards the stack, the tab bindings, closedUnshown, openingTabFor and console writes.
        /// Show and OpenTab release it before navigating to a tab.
        /// </summary>
        private readonly object sync = new object();
        private readonly List<IMvxViewModel> screens = new List<IMvxViewModel>();
        /// <summary>
        /// Maps each tab to its host. Showing a tab found here does not pause its host.
        /// </summary>
        private readonly Dictionary<IMvxViewModel, IMvxViewModel> tabHosts = new Dictionary<IMvxViewModel, IMvxViewModel>();
        /// <summary>
        /// Screens closed before their Show ran; Show drops them.
        /// </summary>
        private readonly HashSet<IMvxViewModel> closedUnshown = new HashSet<IMvxViewModel>();
        /// <summary>
        /// Host set by OpenTab just before navigating. The next shown screen of one of its tab
        /// types is bound to it, and the field is then cleared.
        /// </summary>
        private IMvxViewModel openingTabFor;
        /// <summary>
        /// The top screen whose PropertyChanged is subscribed.
        /// </summary>
        private INotifyPropertyChanged watched;
        /// <summary>
        /// While true, Remove does not print the new top.
        /// </summary>
        private bool quiet;

        public ConsolePresenter(TextWriter output)
        {
            Output = output;
        }

        public TextWriter Output { get; }

        public MainViewModel Main { get; private set; }

        public MenuViewModel Menu { get; private set; }

        /// <summary>
        /// Null when no screen is open.
        /// </summary>
        public IMvxViewModel Top { get { lock (sync) return screens.LastOrDefault(); } }

        /// <summary>
        /// A copy taken under the lock, ordered bottom to top.
        /// </summary>
        public IReadOnlyList<IMvxViewModel> Screens { get { lock (sync) return screens.ToList(); } }

        public bool Exited { get; private set; }

        public void Exit() => Exited = true;

        public void Show(IMvxViewModel viewModel)
        {
            lock (sync)
            {
                // A screen that closed itself while it was being opened is not shown.
                if (closedUnshown.Remove(viewModel))
                    return;
                // The shell is recorded, resumed and asked to show its menu, and is not pushed.
                if (viewModel is MainViewModel main)
                {
                    Main = main;
                    Output.WriteLine("(shell: MainViewModel)");
                    main.OnResume();
                    main.ShowMenu();
                    return;
                }
                if (viewModel is MenuViewModel menu)
                {
                    Menu = menu;
                    menu.OnResume();
                    Output.WriteLine("(menu: MenuViewModel, `show Menu`, `call Menu.Navigate <item>`)");
                    return;
                }
                // The first screen inside the shell navigates to MainViewModel, so Main and Menu
                // exist before it.
                if (Main == null && !IsOutsideShell(viewModel))
                    Mvx.Resolve<IMvxNavigationService>().Navigate<MainViewModel>();
                // openingTabFor is only ever set to a host found in Tabs, so this lookup has a
                // key.
                if (openingTabFor != null && Tabs[openingTabFor.GetType()].Contains(viewModel.GetType()))
                {
                    tabHosts[viewModel] = openingTabFor;
                    openingTabFor = null;
                }
                // An ordinary screen pauses the one it covers; a tab leaves its host running.
                if (!tabHosts.ContainsKey(viewModel))
                    (Top as BaseViewModel)?.OnPause();
                screens.Add(viewModel);
                ShowTop();
            }
            // Runs after the lock is released. A new host opens its start tab: StartPage cast to
            // int for a controller, 0 for the others.
            if (Tabs.ContainsKey(viewModel.GetType()))
                OpenTab(viewModel, viewModel is ControllerViewModel controller ? (int)controller.StartPage : 0);
        }

        public void Close(IMvxViewModel viewModel)
        {
            lock (sync)
            {
                // Closing the shell removes every screen inside it, and their tabs, without
                // printing. Login, registration and splash screens stay, and the top is reprinted
                // only if it changed.
                if (viewModel == Main)
                {
                    Main.OnPause();
                    Main = null;
                    Menu = null;
                    var top = Top;
                    quiet = true;
                    screens.Where(s => !IsOutsideShell(s)).ToList().ForEach(s => Remove(s));
                    quiet = false;
                    if (Top != top)
                        ShowTop();
                }
                else if (!screens.Contains(viewModel) && viewModel != Menu)
                {
                    closedUnshown.Add(viewModel);
                }
                else
                {
                    Remove(viewModel);
                }
            }
        }

        /// <summary>
        /// Closes the screens above the topmost one of the given type; nothing when none is open.
        /// </summary>
        public void CloseTo(Type viewModelType)
        {
            var navigation = Mvx.Resolve<IMvxNavigationService>();
            lock (sync)
            {
                // Takes the topmost instance. The screens above it are closed quietly, and the
                // target is printed once at the end.
                var target = screens.LastOrDefault(viewModelType.IsInstanceOfType);
                if (target == null)
                    return;
                quiet = true;
                while (Top != target)
                    navigation.Close(Top);
                quiet = false;
                ShowTop();
            }
        }

        /// <summary>
        /// Opens tab <paramref name="index"/> of a tab host, in place of its open tab.
        /// </summary>
        public void OpenTab(IMvxViewModel host, int index)
        {
            if (host == null || !Tabs.TryGetValue(host.GetType(), out var tabs))
            {
                Output.WriteLine("(this screen has no tabs)");
                return;
            }
            var navigation = Mvx.Resolve<IMvxNavigationService>();
            lock (sync)
            {
                // The host's open tab is closed quietly, so nothing is reprinted before the new
                // tab appears.
                var open = tabHosts.Where(t => t.Value == host).Select(t => t.Key).FirstOrDefault();
                quiet = true;
                if (open != null)
                    navigation.Close(open);
                quiet = false;
                openingTabFor = host;
            }
            // Controller hosts pass their Controller and boiler hosts their BoilerInfo; other
            // hosts pass null. An index outside Tabs throws to the caller.
            var parameter = host is ControllerViewModel controller ? controller.Controller
                : host is BoilerInfoViewModel boiler ? (object)boiler.BoilerInfo : null;
            HostNavigation.Navigate(tabs[index], parameter);
        }

        public IMvxViewModel TabHostOf(IMvxViewModel viewModel)
        {
            lock (sync)
                return tabHosts.TryGetValue(viewModel, out var host) ? host : null;
        }

        public void Print(object viewModel, string title = null)
        {
            lock (sync)
            {
                // For a boiler host this adds "  tabs: [0] BoilerScheduleInfoViewModel, [1]
                // BoilerHistoryInfoViewModel (`tab <index>`)".
                ScreenPrinter.Print(Output, viewModel, title ?? Title(viewModel));
                if (Tabs.TryGetValue(viewModel.GetType(), out var tabs))
                    Output.WriteLine($"  tabs: {string.Join(", ", tabs.Select((t, i) => $"[{i}] {t.Name}"))} (`tab <index>`)");
            }
        }

        private void Remove(IMvxViewModel viewModel)
        {
            if (!screens.Contains(viewModel))
                return;
            var wasQuiet = quiet;
            quiet = true;
            // The tabs go first, silently; the caller's quiet value is restored afterwards.
            foreach (var tab in tabHosts.Where(t => t.Value == viewModel).Select(t => t.Key).ToList())
                Remove(tab);
            quiet = wasQuiet;
            var wasTop = viewModel == Top;
            if (wasTop)
                (viewModel as BaseViewModel)?.OnPause();
            screens.Remove(viewModel);
            tabHosts.Remove(viewModel);
            // Only a removed top is reprinted, and not during a batch.
            if (wasTop && !quiet)
                ShowTop();
        }

        /// <summary>
        /// Moves the PropertyChanged subscription to the new top. It prints before subscribing,
        /// then resumes the screen.
        /// </summary>
        private void ShowTop()
        {
            var top = Top;
            if (watched != null)
                watched.PropertyChanged -= OnPropertyChanged;
            watched = top as INotifyPropertyChanged;
            if (top == null)
            {
                Output.WriteLine("(no screen open: `quit`)");
                return;
            }
            Print(top);
            if (watched != null)
                watched.PropertyChanged += OnPropertyChanged;
            (top as BaseViewModel)?.OnResume();
        }

        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A null name, meaning all properties, finds no property and is ignored, as are
            // indexers and getters that throw.
            var property = sender.GetType().GetProperty(e.PropertyName ?? string.Empty);
            if (property == null || property.GetIndexParameters().Length > 0)
                return;
            object value;
            try { value = property.GetValue(sender); } catch { return; }
            lock (sync)
                Output.WriteLine($"  ~ {e.PropertyName} = {ScreenPrinter.Describe(value)}");
        }

        private string Title(object viewModel)
        {
            // "SmartHome.Core.ViewModels.Login.LoginViewModel" prints as "Login.LoginViewModel",
            // and a tab adds "(tab of <host>)".
            var name = viewModel.GetType().FullName.Replace("SmartHome.Core.ViewModels.", string.Empty);
            var host = viewModel is IMvxViewModel vm ? TabHostOf(vm) : null;
            return host == null ? name : $"{name} (tab of {host.GetType().Name})";
        }

        /// <summary>
        /// These screens live outside MainViewModel: they never create it and survive its closing.
        /// </summary>
        private static bool IsOutsideShell(IMvxViewModel viewModel)
            => viewModel.GetType().Namespace == typeof(Core.ViewModels.Login.LoginViewModel).Namespace
                || viewModel is UserRegistrationViewModel || viewModel is SplashScreenViewModel;
    }
}
