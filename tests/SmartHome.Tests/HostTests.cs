/*
 * Checks HostSetup: Initialize returns the console presenter and registers services with Mvx, and
 * Start shows the login screen. IDataContainer values survive a second Initialize on the same
 * directory, and CloseTo unwinds the screen stack. Each test gets a fresh temp data directory,
 * deleted in Dispose.
 */
using System;
using System.IO;
using MvvmCross.Core.Navigation;
using MvvmCross.Platform;
using SmartHome.Core.Abstractions;
using SmartHome.Core.ViewModels.Login;
using SmartHome.Host;
using Xunit;

namespace SmartHome.Tests
{
    public class HostTests : IDisposable
    {
        private readonly string dataDirectory = Path.Combine(Path.GetTempPath(), "smarthome-host-" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            // IOException covers a folder that was never created or can't be deleted, so cleanup
            // never fails a test.
            try { Directory.Delete(dataDirectory, true); } catch (IOException) { }
        }

        [Fact]
        public void StartShowsTheLoginScreen()
        {
            var presenter = HostSetup.Initialize(dataDirectory, TextWriter.Null);
            HostSetup.Start();

            Assert.IsType<LoginViewModel>(presenter.Top);
        }

        [Fact]
        public void DataContainerKeepsAValueAcrossARestart()
        {
            HostSetup.Initialize(dataDirectory, TextWriter.Null);
            Mvx.Resolve<IDataContainer>().AddValue("LoginKey", "anna@example.com");

            // A second Initialize on the same directory acts as an app restart.
            HostSetup.Initialize(dataDirectory, TextWriter.Null);

            Assert.Equal("anna@example.com", Mvx.Resolve<IDataContainer>().GetValue("LoginKey"));
        }

        [Fact]
        public void CloseToUnwindsToThatScreen()
        {
            var presenter = HostSetup.Initialize(dataDirectory, TextWriter.Null);
            HostSetup.Start();
            var navigation = Mvx.Resolve<IMvxNavigationService>();
            navigation.Navigate<SignUpViewModel>();
            navigation.Navigate<ResetPasswordViewModel>();
            navigation.Navigate<LoginSocialViewModel>();

            Mvx.Resolve<INavigationService>().CloseTo<SignUpViewModel>();

            Assert.IsType<SignUpViewModel>(presenter.Top);
            // Login and SignUp remain; the two screens above SignUp are closed.
            Assert.Equal(2, presenter.Screens.Count);
        }
    }
}
