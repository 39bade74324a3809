using System;
using System.Net;
using System.Net.Sockets;
using MvvmCross.Localization;
using MvvmCross.Platform;
using MvvmCross.Plugins.ResxLocalization;
using SmartHome.Core.Abstractions;
using SmartHome.Core.ViewModels;
using SmartHome.Core.ViewModels.Login;
using Xunit;

namespace SmartHome.Tests
{
    /// <summary>
    /// Account jobs (log in, sign up, reset password, social login, shell, profile, e-mail and
    /// password change) and the session rules they rest on, typed through the host.
    /// </summary>
    public class AccountJobsTests
    {
        /// <summary>Signs an account up on the sign-up screen and waits for the login screen it opens.</summary>
        private static LoginViewModel SignUp(JobHarness job, string email, string password = "secret1")
        {
            // The sign-up screen must be open before its fields are set, so the wait comes before
            // the next Do.
            job.Do("run SignUpCommand");
            job.WaitFor<SignUpViewModel>();
            job.Do($"set Model.Email {email}", $"set Model.Password {password}", $"set Model.ConfirmPassword {password}",
                "set IsReadTermsAndConditions true", "run CreateAccountCommand");
            // Matching on the filled-in e-mail tells apart the login screen that sign-up opened
            // and any login screen open before it.
            return job.WaitFor<LoginViewModel>(login => login.Model?.Login == email);
        }

        /// <summary>
        /// A new GUID in "N" format (32 hex digits, no dashes) gives an address no earlier test has
        /// registered.
        /// </summary>
        private static string NewEmail() => $"user{Guid.NewGuid():N}@example.com";

        [Fact]
        public void LogIn_OpensTheShellWithTheUsersEmail()
        {
            using var job = new JobHarness();
            // Running login with both fields empty sets both field errors, and the asserts read
            // them right after Do returns.
            job.Do("run LoginCommand");
            var login = job.WaitFor<LoginViewModel>();
            Assert.Equal("Enter the email", login.EmailError);
            Assert.Equal("Enter the password", login.PasswordError);

            job.SignUpAndLogIn();

            Assert.Equal(job.Email, job.Presenter.Menu.UserEmail);
            Assert.False(job.Presenter.Main.IsOffline);
        }

        [Fact]
        public void SignUp_ReturnsToLoginWithTheEmailFilledIn()
        {
            using var job = new JobHarness();
            var email = NewEmail();
            job.Do("run SignUpCommand");
            var signUp = job.WaitFor<SignUpViewModel>();
            // ConfirmPassword is still unset, so the passwords differ and CreateAccountCommand
            // stops at the mismatch error; the second attempt fills it in and accepts the terms.
            job.Do($"set Model.Email {email}", "set Model.Password secret1", "run CreateAccountCommand");
            Assert.Equal("The passwords do not match", signUp.ConfirmPasswordError);

            job.Do("set Model.ConfirmPassword secret1", "set IsReadTermsAndConditions true", "run CreateAccountCommand");

            job.WaitFor<LoginViewModel>(login => login.Model?.Login == email);
            // Messages shown to the user are checked as "! "-prefixed text in the harness output.
            Assert.Contains("! Registration succeeded", job.Output.ToString());
        }

        [Fact]
        public void ServerRefusals_AreShownOnTheirFields()
        {
            using var job = new JobHarness();
            var email = NewEmail();
            var login = SignUp(job, email);

            job.Do("set Model.Password wrong1", "run LoginCommand");
            // Server refusals arrive asynchronously, so these checks use WaitUntil, not an
            // immediate Assert like the local checks above.
            job.WaitUntil(() => login.PasswordError == "Wrong login or password", "wrong password shown");
            // A fresh, unregistered address with the right password gives the unknown-e-mail
            // refusal and nothing else.
            job.Do($"set Model.Login {NewEmail()}", "set Model.Password secret1", "run LoginCommand");
            job.WaitUntil(() => login.EmailError == "Wrong email", "wrong email shown");
            job.Do("run SignUpCommand");
            job.WaitFor<SignUpViewModel>();
            job.Do($"set Model.Email {email}", "set Model.Password secret1", "set Model.ConfirmPassword secret1",
                "set IsReadTermsAndConditions true", "run CreateAccountCommand");
            // Reusing the registered e-mail keeps the sign-up screen open with the taken-address
            // error instead of returning to login.
            job.WaitFor<SignUpViewModel>(signUp => signUp.EmailError == "This email is already taken");
        }

        [Fact]
        public void ResetPassword_SaysCheckYourEmailAndCloses()
        {
            using var job = new JobHarness();
            var email = NewEmail();
            SignUp(job, email);
            // The same command name runs first on the login screen, opening the reset screen, then
            // on the reset screen itself with no e-mail set.
            job.Do("run ResetPasswordCommand");
            var reset = job.WaitFor<ResetPasswordViewModel>();
            job.Do("run ResetPasswordCommand");
            Assert.Equal("Enter the email", reset.EmailError);

            job.Do($"set Email {email}", "run ResetPasswordCommand");

            // A successful reset closes the screen and goes back to login, with the confirmation
            // in the output.
            job.WaitFor<LoginViewModel>();
            Assert.Contains("! Check your email", job.Output.ToString());
        }

        [Fact]
        public void SocialLogin_OnlyShowsItsMessages()
        {
            using var job = new JobHarness();
            job.Do("run SocialCommand");
            job.WaitFor<LoginSocialViewModel>();
            // All four network commands run before Cancel, and each only writes its message;
            // Cancel then returns to login.
            job.Do("run GoogleCommand", "run FacebookCommand", "run VkCommand", "run OdnoklasnikyCommand", "run CancelCommand");

            job.WaitFor<LoginViewModel>();
            foreach (var network in new[] { "Google", "Facebook", "Vk", "Odnoklasniky" })
                Assert.Contains($"! {network} login...", job.Output.ToString());
        }

        [Fact]
        public void Shell_ChecksOnlineSwitchesLanguageOpensMenuItemsAndExits()
        {
            using var job = new JobHarness();
            job.SignUpAndLogIn();

            job.Do("run Main.RefreshInternetCommand", "wait 300", "call Menu.Navigate Profile");
            job.WaitFor<UserProfileViewModel>();
            Assert.False(job.Presenter.Main.IsOffline);
            Assert.DoesNotContain("No internet connection", job.Output.ToString());
            // Choosing Ukrainian must switch the resx provider's culture and also store it under
            // LanguageKey, both read back from the MvvmCross container.
            job.Do("call OnMenuItemSelected LanguageUK");
            Assert.Equal("uk-UA", ((MvxResxTextProvider)Mvx.Resolve<IMvxTextProvider>()).CurrentLanguage.Name);
            Assert.Equal("uk-UA", Mvx.Resolve<IDataContainer>().GetValue("LanguageKey"));
            job.Do("call Menu.Navigate Exit");

            Assert.True(job.Presenter.Exited);
        }

        [Fact]
        public void Profile_SavesEditsAndLogsOut()
        {
            using var job = new JobHarness();
            job.SignUpAndLogIn();
            job.Do("call Menu.Navigate Profile");
            var profile = job.WaitFor<UserProfileViewModel>(p => p.UserProfile != null);
            Assert.Equal(job.Email, profile.UserProfile.Email);
            // Saving with an empty user name fails with a field error, checked at once.
            job.Do("run SaveCommand");
            Assert.Equal("Enter the user name", profile.UserNameError);

            // Going back and reopening Profile builds a new view model, so the wait below asks for
            // one other than profile whose data shows Anna.
            job.Do("set UserProfile.UserName Anna", "set UserProfile.Phone 380501112233", "run SaveCommand", "wait 300", "back", "call Menu.Navigate Profile");
            job.WaitFor<UserProfileViewModel>(p => p != profile && p.UserProfile?.UserName == "Anna");
            // "yes" answers the confirmation that LogoutCommand brings up.
            job.Do("run LogoutCommand", "yes");

            var login = job.WaitFor<LoginViewModel>();
            // After logout the password field is emptied and the shell is gone.
            Assert.Equal(string.Empty, login.Model.Password);
            Assert.Null(job.Presenter.Main);
        }

        [Fact]
        public void ChangeEmail_IsShownOnTheProfile()
        {
            using var job = new JobHarness();
            job.SignUpAndLogIn();
            job.Do("call Menu.Navigate Profile");
            job.WaitFor<UserProfileViewModel>(p => p.UserProfile != null);
            job.Do("run ChangeEmailCommand");
            var change = job.WaitFor<UserChangeEmailViewModel>();
            job.Do("run SaveCommand");
            Assert.Equal("Enter the email", change.EmailError);
            var email = NewEmail();

            // Two backs leave the change-e-mail screen and the profile; the reopened profile
            // passes the wait only once it shows the new address.
            job.Do($"set Email {email}", "run SaveCommand", "wait 300", "back", "back", "call Menu.Navigate Profile");

            job.WaitFor<UserProfileViewModel>(p => p.UserProfile?.Email == email);
        }

        [Fact]
        public void ChangePassword_TheNewOneLogsIn()
        {
            using var job = new JobHarness();
            job.SignUpAndLogIn();
            job.Do("call Menu.Navigate Profile");
            job.WaitFor<UserProfileViewModel>(p => p.UserProfile != null);
            job.Do("run ChangePasswordCommand");
            var change = job.WaitFor<UserChangePasswordViewModel>();
            job.Do("set OldPassword secret1", "set NewPassword secret2", "run SaveCommand");
            // NewPassword without ConfirmPassword fails the match check.
            Assert.Equal("The passwords do not match", change.ConfirmPasswordError);

            job.Do("set ConfirmPassword secret2", "run SaveCommand", "wait 300", "back", "run LogoutCommand", "yes");
            job.WaitFor<LoginViewModel>();
            // The login screen still holds the e-mail, so only the password is set; reaching the
            // shell shows the server accepted secret2.
            job.Do("set Model.Password secret2", "run LoginCommand");

            job.WaitUntil(() => job.Presenter.Main != null, "the shell after login with the new password");
        }

        [Fact]
        public void TokenRenewal_LogsInAgainOnError1003_AndGoesOfflineWhenThatFails()
        {
            using var job = new JobHarness();
            job.SignUpAndLogIn();

            // After the first expiry the app gets ERROR_1003, logs in again with its stored
            // password, and the profile still loads while the shell stays online.
            JobHarness.Server.ExpireTokens(job.Email);
            job.Do("call Menu.Navigate Profile");
            job.WaitFor<UserProfileViewModel>(p => p.UserProfile?.Email == job.Email);
            Assert.False(job.Presenter.Main.IsOffline);

            // The password changes on the server while the app keeps the old one for renewal.
            job.Do("run ChangePasswordCommand");
            job.WaitFor<UserChangePasswordViewModel>();
            job.Do("set OldPassword secret1", "set NewPassword secret2", "set ConfirmPassword secret2",
                "run SaveCommand", "wait 300", "back", "back");
            // The second expiry makes renewal try secret1 while the server holds secret2, so
            // renewal fails, the profile is refused and the shell goes offline.
            JobHarness.Server.ExpireTokens(job.Email);
            job.Do("call Menu.Navigate Profile");

            job.WaitUntil(() => job.Output.ToString().Contains("! Could not load the user profile"), "the profile refused");
            Assert.True(job.Presenter.Main.IsOffline);
        }

        [Fact]
        public void OfflineSession_WhenTheServerIsUnreachable()
        {
            _ = JobHarness.Server;
            var apiUrl = Environment.GetEnvironmentVariable("SMARTHOME_API_URL");
            // Binding port 0 and then stopping yields a port the OS just handed out with nothing
            // listening on it, so connections to it are refused.
            var closed = new TcpListener(IPAddress.Loopback, 0);
            closed.Start();
            var port = ((IPEndPoint)closed.LocalEndpoint).Port;
            closed.Stop();
            Environment.SetEnvironmentVariable("SMARTHOME_API_URL", $"http://127.0.0.1:{port}/api/");
            JobHarness job;
            try { job = new JobHarness(); }
            finally { Environment.SetEnvironmentVariable("SMARTHOME_API_URL", apiUrl); }
            using (job)
            {
                // Logging in against the dead address still opens the shell, marked offline, and
                // the password is kept under PasswordKey.
                job.Do("set Model.Login anna@example.com", "set Model.Password secret1", "run LoginCommand");
                job.WaitUntil(() => job.Presenter.Main != null, "the shell offline");
                Assert.True(job.Presenter.Main.IsOffline);
                Assert.Equal("secret1", Mvx.Resolve<IDataContainer>().GetValue("PasswordKey"));

                // Refreshing against the closed port must report that there is no internet
                // connection.
                job.Do("run Main.RefreshInternetCommand", "wait 500");

                Assert.Contains("! No internet connection", job.Output.ToString());
            }
        }
    }
}
