/*
 * Keeps an editable list of allowed phone numbers for the controller passed in on navigation.
 * Initialize fills the list with five preset numbers, each PhoneModel holding a callback to
 * OnRemovePhone that its own remove command invokes. Adding validates the entered text, appends a
 * new PhoneModel and clears the field. Removing asks a yes/no question and deletes the entry only
 * on Yes. Changes are kept only in PhoneList.
 */
using MvvmCross.Core.ViewModels;
using SmartHome.Core.Common.Enums;
using SmartHome.Core.Models;
using SmartHome.Localization;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace SmartHome.Core.ViewModels
{
    public class ControllerSettingsAllowedPhonesViewModel : BaseViewModel<ControllerModel>
    {
        /// <summary>
        /// Allowed phone model.
        /// </summary>
        public class PhoneModel
        {
            /// <summary>
            /// Callback supplied by the owning view model. RemovePhoneCommand passes this item to
            /// it, and a null callback makes the command do nothing.
            /// </summary>
            Action<PhoneModel> removeAction;
            public string Phone { get; private set; }
            IMvxCommand removePhoneCommand;
            public IMvxCommand RemovePhoneCommand => removePhoneCommand ?? (removePhoneCommand = new MvxCommand(() => removeAction?.Invoke(this)));

            public PhoneModel(string phone, Action<PhoneModel> removeAction)
            {
                this.Phone = phone;
                this.removeAction = removeAction;
            }

            /// <summary>
            /// Two PhoneModels are equal when their Phone strings match. Any other object is
            /// compared through string.Equals, so an item equals a plain string with the same text:
            /// a PhoneModel for "+1" equals "+1".
            /// </summary>
            public override bool Equals(object obj)
            {
                if (obj is PhoneModel p) {
                    return this.Phone == p.Phone;
                }

                return this.Phone.Equals(obj);
            }

            public override string ToString() => Phone;

            /// <summary>
            /// The hash depends only on Phone, consistent with Equals between two PhoneModels.
            /// </summary>
            public override int GetHashCode() => 54590375 + EqualityComparer<string>.Default.GetHashCode(this.Phone);
        }

        #region "Private Fields"
        IMvxCommand addPhoneCommand;
        ControllerModel controller;
        string phoneError;
        string phone;
        /// <summary>
        /// Assigned directly in Initialize, bypassing SetProperty. IsEmpty reads its Count, so it
        /// must be set before IsEmpty is read.
        /// </summary>
        MvxObservableCollection<PhoneModel> phoneList;
        bool isRefreshing;
        #endregion

        #region "Public Fields"

        /// <summary>
        /// Gets or sets the controller.
        /// </summary>
        /// <value>The controller.</value>
        public ControllerModel Controller {
            get { return controller; }
            set {
                SetProperty(ref controller, value);
            }
        }

        /// <summary>
        /// Gets or sets the phone.
        /// </summary>
        /// <value>The phone.</value>
        public string Phone {
            get { return phone; }
            set {
                SetProperty(ref phone, value);
            }
        }

        /// <summary>
        /// Gets or sets the phone list.
        /// </summary>
        /// <value>The phone list.</value>
        public MvxObservableCollection<PhoneModel> PhoneList {
            get { return phoneList; }
            set {
                SetProperty(ref phoneList, value);
            }
        }

        /// <summary>
        /// Gets or sets the phone error.
        /// </summary>
        /// <value>The phone error.</value>
        public string PhoneError {
            get { return phoneError; }
            set {
                SetProperty(ref phoneError, value);
            }
        }

        /// <summary>
        /// Gets the add phone command.
        /// </summary>
        public IMvxCommand AddPhoneCommand => addPhoneCommand ?? (addPhoneCommand = new MvxCommand(OnAddPhone));

        /// <summary>
        /// Gets or sets a value indicating whether this instance is refreshing.
        /// </summary>
        public bool IsRefreshing {
            get { return isRefreshing; }
            set {
                SetProperty(ref isRefreshing, value);
                // IsEmpty depends on IsRefreshing, so it is raised alongside it.
                RaisePropertyChanged(nameof(IsEmpty));
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is empty.
        /// </summary>
        public bool IsEmpty => !IsRefreshing && phoneList.Count == 0;

        /// <summary>
        /// Gets the reload async command.
        /// </summary>
        public IMvxAsyncCommand ReloadAsyncCommand => new MvxAsyncCommand(async () => { IsRefreshing = true; await ReloadDataAsync(); IsRefreshing = false; });
        #endregion

        #region "Life Cycle"
        public override async Task Initialize()
        {
            Controller = parameter;

            // The preset numbers are built before ReloadDataAsync runs, and each gets
            // OnRemovePhone as its remove callback.
            this.phoneList = new MvxObservableCollection<PhoneModel>{
                new PhoneModel("+15550100001", OnRemovePhone),
                new PhoneModel("+15550100002", OnRemovePhone),
                new PhoneModel("+15550100003", OnRemovePhone),
                new PhoneModel("+15550100004", OnRemovePhone),
                new PhoneModel("+15550100005", OnRemovePhone)
            };

            await ReloadDataAsync();
            await base.Initialize();
        }

        Task ReloadDataAsync()
        {
            // Returns an already completed task, so Initialize continues at once.
            return Task.Delay(0);
        }

        void OnAddPhone()
        {
            // Valid rejects only blank input, so duplicates are accepted: adding "+15550100001"
            // again gives a second entry. Phone is cleared through its setter so the bound field
            // empties.
            if (Valid()) {
                applicationManager.ShowNotification($"Added {phone}.");
                this.phoneList.Add(new PhoneModel(phone, OnRemovePhone));
                Phone = string.Empty;
                applicationManager.HideVirtualKeyboard();
            }
        }

        void OnRemovePhone(PhoneModel phone)
        {
            // The removal runs inside the dialog callback and only on Yes. The question is
            // formatted with the phone text, and a null item yields a null argument.
            applicationManager.DialogManager.ShowYesNoMessage(TextSource.GetText(LanguageResources.RemoveAllowedPhoneStringFormat, phone?.Phone), new Action<DialogResult>((DialogResult result) => {
                if (result == DialogResult.Yes) {
                    applicationManager.ShowNotification($"Removed {phone}.");
                    // PhoneModel declares no == operator, so this compares references and finds
                    // the exact item whose command fired.
                    var phoneExist = phoneList.FirstOrDefault(p => p == phone);
                    if (phoneExist != null) {
                        phoneList.Remove(phoneExist);
                    }
                }
            }));
        }

        bool Valid()
        {
            var result = true;

            // The error is cleared first so a previous message disappears once the input becomes
            // valid.
            PhoneError = string.Empty;
            if (string.IsNullOrWhiteSpace(phone)) {
                PhoneError = TextSource.GetText(LanguageResources.PhoneEmptyString);
                result = false;
            }

            return result;
        }
        #endregion

    }
}
