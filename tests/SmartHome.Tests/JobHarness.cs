using System;
using System.IO;
using System.Threading;
using MvvmCross.Core.ViewModels;
using SmartHome.Core.ViewModels;
using SmartHome.Core.ViewModels.Controllers;
using SmartHome.Core.ViewModels.Login;
using SmartHome.Host;
using Xunit;

namespace SmartHome.Tests
{
    /// <summary>
    /// Starts the program as SmartHome.Host does, against one stand-in server per test run (the
    /// app reads its addresses once), and drives it with the host's typed commands.
    /// </summary>
    public sealed class JobHarness : IDisposable
    {
        private static readonly Lazy<StubServer.StubServer> server = new Lazy<StubServer.StubServer>(() =>
        {
            var started = StubServer.StubServer.StartAsync(0, 0, true, null).GetAwaiter().GetResult();
            foreach (var setting in started.Environment)
                Environment.SetEnvironmentVariable(setting.Key, setting.Value);
            Environment.SetEnvironmentVariable("SMARTHOME_LOCAL_ADDRESS", "127.0.0.1");
            return started;
        });

        private readonly string dataDirectory = Path.Combine(Path.GetTempPath(), "smarthome-job-" + Guid.NewGuid().ToString("N"));
        private readonly CommandLoop commands;

        public JobHarness()
        {
            _ = Server;
            Presenter = HostSetup.Initialize(dataDirectory, Output);
            commands = new CommandLoop(Presenter);
            HostSetup.Start();
            WaitFor<LoginViewModel>();
        }

        public static StubServer.StubServer Server => server.Value;

        public StringWriter Output { get; } = new StringWriter();

        public ConsolePresenter Presenter { get; }

        public string Email { get; private set; }

        /// <summary>
        /// Runs typed commands, one per line, as a user at the console would.
        /// </summary>
        public void Do(params string[] lines)
        {
            foreach (var line in lines)
                commands.Execute(line);
        }

        public T WaitFor<T>(Func<T, bool> condition = null, int milliseconds = 15000) where T : class, IMvxViewModel
        {
            var until = DateTime.UtcNow.AddMilliseconds(milliseconds);
            while (DateTime.UtcNow < until)
            {
                if (Presenter.Top is T top && (condition == null || condition(top)))
                    return top;
                Thread.Sleep(50);
            }
            throw new Xunit.Sdk.XunitException($"{typeof(T).Name} not shown; on screen: {Presenter.Top?.GetType().Name}\n{Output}");
        }

        public void WaitUntil(Func<bool> condition, string what, int milliseconds = 15000)
        {
            var until = DateTime.UtcNow.AddMilliseconds(milliseconds);
            while (!condition())
            {
                if (DateTime.UtcNow > until)
                    throw new Xunit.Sdk.XunitException($"{what} did not happen; on screen: {Presenter.Top?.GetType().Name}\n{Output}");
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// Signs a new user up on the sign-up screen and logs in on the login screen.
        /// </summary>
        public void SignUpAndLogIn(string password = "secret1")
        {
            Email = $"user{Guid.NewGuid():N}@example.com";
            Do("run SignUpCommand");
            WaitFor<SignUpViewModel>();
            Do($"set Model.Email {Email}", $"set Model.Password {password}", $"set Model.ConfirmPassword {password}",
                "set IsReadTermsAndConditions true", "run CreateAccountCommand");
            WaitFor<LoginViewModel>(login => login.Model?.Login == Email);
            Do($"set Model.Password {password}", "run LoginCommand");
            WaitUntil(() => Presenter.Main != null, "the shell after login");
            // A new user has no controllers, so Home hands over to the controller list.
            WaitFor<ControllersViewModel>();
        }

        /// <summary>
        /// On the controller list: opens adding a controller by PIN and returns the PIN the screen shows,
        /// for the stand-in controller to claim.
        /// </summary>
        public string OpenAddControllerPin()
        {
            Do("run AddControllerCommand");
            WaitFor<ControllerChooseConnectionViewModel>();
            Do("run ManualCommand");
            return WaitFor<ControllerAddViewModel>(add => !string.IsNullOrEmpty(add.Pin)).Pin;
        }

        public void Dispose()
        {
            // As the phone leaving the app: the screen on top and the shell stop their timers and searches.
            (Presenter.Top as BaseViewModel)?.OnPause();
            Presenter.Main?.OnPause();
            try { Directory.Delete(dataDirectory, true); } catch (Exception) { }
        }
    }
}
