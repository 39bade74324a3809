/*
 * Wraps one code model as a list row, forwarding execute, rename and remove to commands handed in
 * by the parent, and keeps a local inline-edit state. Edit copies the current name into
 * NewCodeName and turns on edit mode. Done checks that the draft is not blank, passes the code and
 * the draft name to the rename command, then resets the draft as Cancel does. The code model
 * itself is not renamed here; what happens to it is up to the parent's command.
 */
using System;
using MvvmCross.Core.ViewModels;
using SmartHome.Core.Models;
using MvvmCross.Localization;
using SmartHome.Localization;

namespace SmartHome.Core.ViewModels.Codes
{
	public class CodeItemViewModel : MvxViewModel
	{
		#region Fields

		private CodeModel code;

		private string newCodeName;

		private bool isEditMode;

		private bool blink;

		private IMvxCommand<CodeModel> executeCommand;

		private IMvxCommand<Tuple<CodeModel, string>> changeNameCommand;

		private IMvxCommand<CodeModel> removeCommand;
		#endregion

		/// <summary>
		/// Any of the three commands may be null; the actions below call them with ?. so a null
		/// command makes that action do nothing.
		/// </summary>
		public CodeItemViewModel(CodeModel code, IMvxCommand<CodeModel> executeCommand, IMvxCommand<Tuple<CodeModel, string>> changeNameCommand, IMvxCommand<CodeModel> removeCommand)
		{
			this.code = code;
			this.executeCommand = executeCommand;
			this.changeNameCommand = changeNameCommand;
			this.removeCommand = removeCommand;
		}

		#region Public properties

		private string newCodeNameError;
		public string NewCodeNameError
		{
			get
			{
				return newCodeNameError;
			}
			set
			{
				SetProperty(ref newCodeNameError, value);
			}
		}

		public CodeModel Code
		{
			get
			{
				return code;
			}
			set
			{
				SetProperty(ref code, value);
			}
		}

		public string NewCodeName
		{
			get
			{
				return newCodeName;
			}
			set
			{
				SetProperty(ref newCodeName, value);
			}
		}

		public bool IsEditMode
		{
			get
			{
				return isEditMode;
			}
			set
			{
				SetProperty(ref isEditMode, value);
			}
		}

		public bool Blink
        {
			get
            {
				return blink;
            }
			set
            {
				// Raises PropertyChanged on every assignment, even when the value is unchanged, so
				// the view is notified each time Blink is set.
				blink = value;
				RaisePropertyChanged();
            }
        }
		#endregion

		#region Public commands

		public IMvxCommand ExecuteCommand
		{
			get
			{
				// A new command is built on every read and runs against the current code field.
				return new MvxCommand(() =>
				{
					executeCommand?.Execute(code);
				});
			}
		}

		public IMvxCommand RemoveCommand
		{
			get
			{
				return new MvxCommand(() =>
				{
					removeCommand?.Execute(code);
				});
			}
		}

		private IMvxCommand editCommand;
		public IMvxCommand EditCommand
		{
			get
			{
				return editCommand = editCommand ?? new MvxCommand(OnEditClick);
			}
		}

		private IMvxCommand doneCommand;
		public IMvxCommand DoneCommand
		{
			get
			{
				return doneCommand = doneCommand ?? new MvxCommand(OnDoneClick);
			}
		}

		private IMvxCommand cancelEditCommand;
		public IMvxCommand CancelEditCommand
		{
			get
			{
				return cancelEditCommand = cancelEditCommand ?? new MvxCommand(OnCancelClick);
			}
		}
		#endregion

		public IMvxLanguageBinder TextSource
		{
			get
			{
				// A fresh binder with empty namespace and type keys is created on each access.
				return new MvxLanguageBinder(string.Empty, string.Empty);
			}
		}

		private void OnDoneClick()
		{
			if (IsValid())
			{
				changeNameCommand?.Execute(new Tuple<CodeModel, string>(code, newCodeName));
				// Only after a valid rename request is the draft cleared and edit mode left; on a
				// blank name, edit mode stays on and the error text is shown instead.
				OnCancelClick();
			}
		}

		private void OnEditClick()
		{
			NewCodeName = code.Name;
			IsEditMode = true;
		}

		private void OnCancelClick()
		{
			NewCodeName = string.Empty;
			IsEditMode = false;
		}

		private bool IsValid()
		{
			bool result = true;

			// Clearing first removes an error from an earlier attempt once the name becomes valid.
			NewCodeNameError = string.Empty;

			if (string.IsNullOrWhiteSpace(newCodeName))
			{
				NewCodeNameError = TextSource.GetText(nameof(Strings.CodeNameEmptyString));
				result = false;
			}

			return result;
		}
	}
}
