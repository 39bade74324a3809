/*
 * Wraps one CodeModel for display and turns the parameterless Save and Cancel commands a view
 * binds into calls on the owner's typed commands, passing the current code. The owner supplies
 * both typed commands at construction.
 */
using SmartHome.Core.Common;
using SmartHome.Core.Common.Enums;
using SmartHome.Core.Models;

using MvvmCross.Core.ViewModels;

namespace SmartHome.Core.ViewModels
{
    public class CodeItemViewModel : MvxViewModel
    {
        #region Fields

        private CodeModel code;

        private IMvxCommand<CodeModel> saveCommand;
        private IMvxCommand<CodeModel> cancelCommand;

        #endregion

        #region Properties

        public CodeModel Code
        {
            get { return code; }
            set { SetProperty(ref code, value); }
        }

        #endregion

        #region Commands

        public IMvxCommand SaveCommand
        {
            get
            {
                // A new command is built on each get, and it reads the code field when executed,
                // so it passes the current Code value.
                return new MvxCommand(() =>
                {
                    saveCommand.Execute(code);
                });
            }
        }

        public IMvxCommand CancelCommand
        {
            get
            {
                return new MvxCommand(() =>
                {
                    cancelCommand.Execute(code);
                });
            }
        }

        #endregion

        public CodeItemViewModel(CodeModel code, IMvxCommand<CodeModel> saveCommand, IMvxCommand<CodeModel> cancelCommand)
        {
            this.code = code;
            this.saveCommand = saveCommand;
            this.cancelCommand = cancelCommand;
        }
    }
}
