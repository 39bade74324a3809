/*
 * Keeps a list of message threads in step with the server. Each resume runs ReloadAsyncCommand,
 * which raises IsRefreshing around ReloadDataAsync; that fetch merges server items into Messages,
 * re-sorts them and drops any item the latest fetch did not return, using a per-refresh Guid
 * stamped on every item seen. Remove and return commands call the server first and change the
 * local list only when it reports success. IsEmpty depends on both IsRefreshing and the list, and
 * is re-announced only when IsRefreshing changes.
 */
using System;
using System.Linq;
using SmartHome.Core.Abstractions;
using MvvmCross.Core.ViewModels;
using System.Runtime.CompilerServices;
using SmartHome.Core.Models;
using System.Threading.Tasks;

namespace SmartHome.Core.ViewModels.Messages
{
    public class MessagesViewModel : BaseViewModel
    {
        private readonly ITlsManager tlsManager;
        private readonly IDataProvider dataProvider;

        private MvxObservableCollection<MessageModel> messages;
        private bool isRefreshing;

        private IMvxCommand<MessageModel> messageClickCommand;
        private IMvxCommand newMessageCommand;
        private IMvxCommand<MessageModel> messageRemovedCommand;
        private IMvxCommand<MessageModel> messageReturnCommand;

        public MvxObservableCollection<MessageModel> Messages
        {
            get { return messages; }
            set { SetProperty(ref messages, value); }
        }

        public IMvxCommand<MessageModel> MessageClickCommand
        {
            get { return messageClickCommand = messageClickCommand ?? new MvxCommand<MessageModel>(m => OnMessageClicked(m)); }
        }

        public IMvxCommand NewMessageCommand
        {
            get { return newMessageCommand = newMessageCommand ?? new MvxCommand(OnNewMessage); }
        }

        public IMvxCommand<MessageModel> MessageRemovedCommand
        {
            get { return messageRemovedCommand = messageRemovedCommand ?? new MvxCommand<MessageModel>(m => OnMessageRemoved(m)); }
        }

        public IMvxCommand<MessageModel> MessageReturnCommand
        {
            get { return messageReturnCommand = messageReturnCommand ?? new MvxCommand<MessageModel>(OnMessageReturn); }
        }

        public bool IsRefreshing
        {
            get { return isRefreshing; }
            set
            {
                SetProperty(ref isRefreshing, value);
                RaisePropertyChanged(nameof(IsEmpty));
            }
        }

        /// <summary>
        /// Stays false during a refresh so an empty-state view does not flash while data loads;
        /// requires Messages to be non-null.
        /// </summary>
        public bool IsEmpty { get { return !IsRefreshing && Messages.Count == 0; } }

        /// <summary>
        /// A new async command is built on each read, wrapping one refresh cycle between
        /// IsRefreshing true and false.
        /// </summary>
        public IMvxAsyncCommand ReloadAsyncCommand
        {
            get 
            {
                return new MvxAsyncCommand(async () =>
                {
                    IsRefreshing = true;
                    await ReloadDataAsync();
                    IsRefreshing = false;
                });
            }
        }

        public MessagesViewModel(ITlsManager tlsManager, IDataProvider dataProvider)
        {
            this.tlsManager = tlsManager ?? throw new ArgumentNullException(nameof(tlsManager));
            this.dataProvider = dataProvider ?? throw new ArgumentNullException(nameof(dataProvider));
        }

        protected override void InitFromBundle(IMvxBundle parameters)
        {
            base.InitFromBundle(parameters);
            // Assigns the field directly, so the empty collection exists before the first OnResume
            // reload touches Messages.
            messages = new MvxObservableCollection<MessageModel>();
        }

        public override async void OnResume()
        {
            base.OnResume();
            await ReloadAsyncCommand.ExecuteAsync();
        }

        public override void OnPause()
        {
            base.OnPause();
        }

        /// <summary>
        /// The offline notification does not return; whether a fetch happens depends only on
        /// tlsManager.IsOnline. A null theme collection leaves the current list untouched.
        /// </summary>
        public virtual async Task ReloadDataAsync()
        {
            if (!applicationManager.IsNetworkConnected)
            {
                applicationManager.ShowNotification(TextSource.GetText("NoInternetConnectionString"));
            }

            if (tlsManager.IsOnline)
            {
                var updateId = Guid.NewGuid();

                var messageThemeCollection = await tlsManager.GetMessageThemesAsync();                
                if (messageThemeCollection != null)
                {
                    foreach (var message in messageThemeCollection)
                    {
                        AddOrUpdateMessage(message, updateId);
                    }

                    // Unread threads come first, each group newest first: new items dated 12 and 9
                    // and read items dated 15 and 3 give 12, 9, 15, 3.
                    Messages = new MvxObservableCollection<MessageModel>(Messages.OrderByDescending(m => m.IsNew).ThenByDescending(m => m.DateTime));
                    // Runs after the sort on the new collection. Example: the list holds A and B,
                    // the server returns B and C; B gets the new Guid, C is added with it, and A
                    // keeps the old Guid and is removed.
                    RemoveOldMessages(updateId);
                }
            }
        }

        /// <summary>
        /// Stamps the current refresh Guid so RemoveOldMessages keeps this item. An existing entry
        /// with the same Id gets only IsNew and UpdateId copied; its other fields keep their
        /// earlier values.
        /// </summary>
        private void AddOrUpdateMessage(MessageModel newMessage, Guid updateId)
        {
            if (newMessage != null)
            {                
                lock (messages)
                {
                    newMessage.UpdateId = updateId;
                    var message = Messages.FirstOrDefault(m => m.Id == newMessage.Id);
                    if (message == null)
                    {
                        Messages.Add(newMessage);
                        return;
                    }

                    message.IsNew = newMessage.IsNew;
                    message.UpdateId = newMessage.UpdateId;
                }
            }
        }

        private void RemoveOldMessages(Guid updateId)
        {
            lock (messages)
            {
                // ToArray takes a snapshot so removing items does not change the sequence being
                // enumerated.
                foreach (var oldItem in Messages.Where(w => w.UpdateId != updateId).ToArray())
                {
                    Messages.Remove(oldItem);
                }
            }
        }

        private void OnMessageClicked(MessageModel message)
        {
            // Cleared locally at once so the list shows the thread as read before the next reload.
            message.IsNew = false;
            tlsManager.ReadMessageAsync(message.Id);
            navigationService.Navigate<MessageInfoViewModel, MessageModel>(message);            
        }

        private void OnNewMessage()
        {
            navigationService.Navigate<NewMessageViewModel>();
        }

        /// <summary>
        /// On failure the list is reloaded from the server rather than left as it is, so it
        /// reflects what the server still holds.
        /// </summary>
        private async void OnMessageRemoved(MessageModel message)
        {
            if (message != null)
            {
                var isSuccess = await tlsManager.RemoveMessageAsync(message.Id);
                if (isSuccess)
                {
                    Messages.Remove(message);
                }
                else
                {
                    await ReloadAsyncCommand.ExecuteAsync();
                }
            }
        }

        private async void OnMessageReturn(MessageModel message)
        {
            if (message != null)
            {
                var isSuccess = await tlsManager.ReturnMessageAsync(message.Id);
                if (isSuccess)
                {
                    // Appended at the end; the unread-then-date order is restored only by the next
                    // reload.
                    Messages.Add(message);
                }
                else
                {
                    applicationManager.ShowNotification(TextSource.GetText("CanNotReturnMessageString"));
                }                
            }
        }
    }
}
