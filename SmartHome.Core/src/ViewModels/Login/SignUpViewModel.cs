/*
 * Collects a new user's registration data, checks it locally and submits it through the tls
 * manager. InitFromBundle creates a blank UserRegistrationModel and the language list, and
 * CountryList shares that same list instance. OnCreateAccount needs a network connection and a
 * passing IsValid, then registers while a progress dialog is shown. On success it stores the email
 * in the data container under LoginViewModel.LOGIN_KEY and opens the login screen. Server
 * rejections arrive as LoginException and are turned into field errors according to their type.
 */
using System;
using System.Collections.Generic;
using MvvmCross.Core.ViewModels;
using SmartHome.Core.Abstractions;
using SmartHome.Core.Common.Enums;
using SmartHome.Core.Exceptions;
using SmartHome.Core.Models;

namespace SmartHome.Core.ViewModels.Login
{
	public class SignUpViewModel : BaseViewModel
	{
		private readonly ITlsManager tlsManager;
		private readonly IDataContainer dataContainer;

		private UserRegistrationModel model;
		private string emailError;
		private string passwordError;
		private string configmPasswordError;
		private string termsAndConditionsError;
		private IEnumerable<string> languageList;
		private IEnumerable<string> countryList;
		private bool isReadTermsAndConditions;
		private MvxCommand createAccountCommand;

		public string EmailError
		{
			get { return this.emailError; }
			set { this.SetProperty(ref emailError, value); }
		}

		public string PasswordError
		{
			get { return passwordError; }
			set { this.SetProperty(ref passwordError, value); }
		}

		public string ConfirmPasswordError
		{
			get { return this.configmPasswordError; }
			set { this.SetProperty(ref configmPasswordError, value); }
		}

		public string TermsAndConditionsError
		{
			get { return termsAndConditionsError; }
			set { this.SetProperty(ref termsAndConditionsError, value); }
		}

		public UserRegistrationModel Model
		{
			get { return model; }
			set { this.SetProperty(ref model, value); }
		}

		public IEnumerable<string> LanguageList
		{
			get { return this.languageList; }
			set { this.SetProperty(ref languageList, value); }
		}

		public IEnumerable<string> CountryList
		{
			get { return countryList; }
			set { this.SetProperty(ref countryList, value); }
		}

		public bool IsReadTermsAndConditions
		{
			get { return this.isReadTermsAndConditions; }
			set
			{
				this.SetProperty(ref isReadTermsAndConditions, value);
				// Tells bound controls to recheck CreateAccountCommand each time the terms
				// checkbox changes.
				this.CreateAccountCommand.RaiseCanExecuteChanged();
			}
		}

		public IMvxCommand CreateAccountCommand => this.createAccountCommand
			?? (this.createAccountCommand = new MvxCommand(this.OnCreateAccount));

		public SignUpViewModel(ITlsManager tlsManager, IDataContainer dataContainer)
		{
			this.tlsManager = tlsManager ?? throw new ArgumentNullException(nameof(tlsManager));
			this.dataContainer = dataContainer ?? throw new ArgumentNullException(nameof(dataContainer));
		}

		protected override void InitFromBundle(IMvxBundle parameters)
		{
			base.InitFromBundle(parameters);

			this.Model = new UserRegistrationModel();

			this.LanguageList = new List<string>
			{
				this.TextSource.GetText("EnglishString"),
				this.TextSource.GetText("RussianString"),
				this.TextSource.GetText("UkraineString"),
				this.TextSource.GetText("ChineseString")
			};

			this.CountryList = this.LanguageList;
		}

		private async void OnCreateAccount()
		{
			if (!this.applicationManager.IsNetworkConnected)
			{
				this.applicationManager.ShowNotification(this.TextSource.GetText("NoInternetConnectionString"));
				return;
			}

			if (this.IsValid())
			{
				try
				{
					this.applicationManager.DialogManager.ShowProgress(this.TextSource.GetText("PleaseWaitString"));

					// model is the backing field of Model, so the instance created in
					// InitFromBundle, or one replaced through binding, is the one sent.
					if (await this.tlsManager.RegistrationUserAsync(model))
					{
						this.dataContainer.AddValue(LoginViewModel.LOGIN_KEY, model.Email);

						this.applicationManager.ShowNotification(this.TextSource.GetText("UserRegistrationSuccessString"));
						await this.navigationService.Navigate<LoginViewModel>();
					}
					else
					{
						this.applicationManager.ShowNotification(this.TextSource.GetText("UserRegistrationFailedString"));
					}
				}
				catch (LoginException exception)
				{
					// Only the three handled types set isSet. Any other LoginException falls
					// through with no notice, and the finally block still closes the dialog.
					bool isSet = false;

					if (exception.ExceptionType == ServerExceptionType.WrongPassword)
					{
						isSet = true;
						this.PasswordError = this.TextSource.GetText("LoginWrongPasswordString");
						this.applicationManager.ShowNotification(this.PasswordError);
					}
					else if (exception.ExceptionType == ServerExceptionType.WrongEmail)
					{
						isSet = true;
						this.EmailError = this.TextSource.GetText("WrongEmailString");
						this.applicationManager.ShowNotification(this.EmailError);
					}
					else if (exception.ExceptionType == ServerExceptionType.EmailAlreadyBeenTaken)
					{
						isSet = true;
						this.EmailError = this.TextSource.GetText("EmailAlreadyBeenTakenString");
						this.applicationManager.ShowNotification(this.EmailError);
					}

					if (isSet)
					{
						return;
					}
				}
				finally
				{
					// Runs on success, on failure, on the return inside the catch and on any
					// exception thrown in the try, so the progress dialog closes once it has been
					// shown.
					this.applicationManager.DialogManager.CloseDialog();
				}
			}
		}

		/// <summary>
		/// Clears all four errors first so messages from an earlier attempt don't linger. It then
		/// checks every rule without stopping, so each failing field shows its error at once, and
		/// returns false if any check failed.
		/// </summary>
		public bool IsValid()
		{
			var valid = true;
			this.EmailError = string.Empty;
			this.PasswordError = string.Empty;
			this.ConfirmPasswordError = string.Empty;
			this.TermsAndConditionsError = string.Empty;

			if (string.IsNullOrWhiteSpace(model.Email))
			{
				this.EmailError = this.TextSource.GetText("EmailEmptyString");
				valid = false;
			}

			if (string.IsNullOrWhiteSpace(model.Password))
			{
				this.PasswordError = this.TextSource.GetText("PasswordEmptyString");
				valid = false;
			}

			if (string.IsNullOrWhiteSpace(model.ConfirmPassword))
			{
				this.ConfirmPasswordError = this.TextSource.GetText("ConfirmPasswordEmptyString");
				valid = false;
			}

			// Runs after the empty check and overwrites its message. A Password of "abc" with a
			// blank ConfirmPassword shows the mismatch text. When both are null they compare
			// equal, so only the empty messages are kept.
			if (model.Password != model.ConfirmPassword)
			{
				this.ConfirmPasswordError = this.TextSource.GetText("PasswordsDoNotMatch");
				valid = false;
			}

            // Terms acceptance is checked here as well, so an attempt to create an account without
            // it is refused with its own error.
            if (!this.IsReadTermsAndConditions)
            {
                this.TermsAndConditionsError = this.TextSource.GetText("NeedAcceptTermsAndConditionsString");
				valid = false;
            }

			return valid;
		}
	}
}
