/*
 * Routes the app's UI requests to a text writer and a ConsolePrompts queue instead of a screen.
 * The dialog manager and dispatcher are handed in and exposed unchanged, the network flag is read
 * from INetworkInfo on each access, and exit is a callback supplied by the caller.
 */
using System;
using System.IO;
using System.Reflection;
using SmartHome.Core.Abstractions;
using SmartHome.Core.Common.Enums;
using SmartHome.Networking.Abstractions;

namespace SmartHome.Host
{
    /// <summary>
    /// The app's window on the console: notifications and snackbars are printed (a snackbar's
    /// button waits as a prompt), the network state is the machine's, exit ends the program.
    /// </summary>
    public class ApplicationManager : IApplicationManager
    {
        private readonly TextWriter output;
        private readonly ConsolePrompts prompts;
        private readonly INetworkInfo networkInfo;
        private readonly Action exit;

        public ApplicationManager(TextWriter output, ConsolePrompts prompts, IDialogManager dialogManager, IDispatcher dispatcher, INetworkInfo networkInfo, Action exit)
        {
            this.output = output;
            this.prompts = prompts;
            this.networkInfo = networkInfo;
            this.exit = exit;
            DialogManager = dialogManager;
            Dispatcher = dispatcher;
        }

        public event EventHandler<ScreenOrientationType> OrientationChanged;

        /// <summary>
        /// Yields null rather than throwing when there is no entry assembly or its name carries no
        /// version.
        /// </summary>
        public string AppVersion => Assembly.GetEntryAssembly()?.GetName().Version?.ToString();

        public IDispatcher Dispatcher { get; }

        public bool IsNetworkConnected => networkInfo.IsNetworkConnected;

        public IDialogManager DialogManager { get; }

        public void ShowSnackbar(string message, string buttonText, Action buttonAction)
        {
            // Without an action the snackbar is a plain line; with one it becomes a prompt, the
            // typed answer is discarded and any reply runs the button action.
            if (buttonAction == null)
                output.WriteLine($"! {message}");
            else
                prompts.Ask($"{message} [{buttonText}: answer anything]", answer => buttonAction(), "snackbar");
        }

        public void ShowNotification(string message) => output.WriteLine($"! {message}");

        public void ExitFromApplication()
        {
            // The line is written before the exit callback runs, so it is printed even if the
            // callback ends the process.
            output.WriteLine("exit");
            exit();
        }

        public void OpenUrl(Uri url) => output.WriteLine($"open {url}");

        public void ShowPopupMenu() => output.WriteLine("(popup menu)");

        public void HideVirtualKeyboard()
        {
        }

        public void Vibrate() => output.WriteLine("(vibrate)");
    }
}
