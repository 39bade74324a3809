/*
 * First step of adding an action collects a name, an armed mode from three fixed choices and an
 * active flag. It moves on only when the name is not blank and a mode is picked. The values are
 * packed into a new ActionForAddModel, which navigation hands to ActionAddSourceViewModel so that
 * step can fill in the source.
 */
using System.Collections.Generic;
using SmartHome.Core.Models;
using MvvmCross.Core.ViewModels;
using SmartHome.Core.Common.Enums;

namespace SmartHome.Core.ViewModels.Actions
{
    public class ActionAddInfoViewModel : BaseViewModel
    {
        IEnumerable<DeviceTypeModel<ArmedMode>> actionModeList;
        string actionName;
        DeviceTypeModel<ArmedMode> selectedActionMode;
        bool isActive;
        string nameError;

        IMvxCommand nextCommand;

        public IEnumerable<DeviceTypeModel<ArmedMode>> ActionModeList { get { return actionModeList; } set { SetProperty(ref actionModeList, value); } }
        public string ActionName { get { return actionName; } set { SetProperty(ref actionName, value); } }
        public DeviceTypeModel<ArmedMode> SelectedActionMode { get { return selectedActionMode; } set { SetProperty(ref selectedActionMode, value); } }
        public bool IsActive { get { return isActive; } set { SetProperty(ref isActive, value); } }
        public string NameError { get { return nameError; } set { SetProperty(ref nameError, value); } }

        public IMvxCommand NextCommand => nextCommand ?? (nextCommand = new MvxCommand(OnNextPage));

        public ActionAddInfoViewModel()
        {
            // Any, Armed and Disarmed are the only modes offered; nothing is preselected, so
            // SelectedActionMode stays null until the user picks one.
            ActionModeList = new List<DeviceTypeModel<ArmedMode>> {
                        { new DeviceTypeModel<ArmedMode>(ArmedMode.Any) },
                        { new DeviceTypeModel<ArmedMode>(ArmedMode.Armed) },
                        { new DeviceTypeModel<ArmedMode>(ArmedMode.Disarmed) }};
        }

        public override System.Threading.Tasks.Task Initialize()
        {
            // Each initialization switches the new action on by default; the user can turn it off
            // before going on.
            IsActive = true;

            return base.Initialize();
        }

        void OnNextPage()
        {
            if (IsValid())
            {
                // IsValid ensures SelectedActionMode is set; the target step reads Mode.Type when
                // saving.
                var action = new ActionForAddModel()
                {
                    Name = actionName,
                    Mode = selectedActionMode,
                    IsActive = isActive
                };

                navigationService.Navigate<ActionAddSourceViewModel, ActionForAddModel>(action);
            }
        }

        bool IsValid()
        {
            bool isValid = true;

            // Cleared first so that a message from an earlier failed attempt disappears once the
            // name is valid.
            NameError = string.Empty;

            if (string.IsNullOrWhiteSpace(actionName))
            {
                NameError = TextSource.GetText("NameEmptyString");
                isValid = false;
            }

            // A missing mode blocks the step but sets no message, so the command simply does
            // nothing.
            if (selectedActionMode == null)
                isValid = false;

            return isValid;
        }
    }
}
