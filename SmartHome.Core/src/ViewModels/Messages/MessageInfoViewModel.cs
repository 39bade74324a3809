/*
 * Shows one message thread: the theme message arrives as the navigation parameter, and the list of
 * replies is fetched through the TLS manager. The list is reloaded on every resume and after each
 * successful send. Each reload merges into the existing collection instead of replacing it. Every
 * returned message is stamped with a fresh Guid, and entries left without that stamp are removed.
 */
using System;
using System.Threading.Tasks;
using SmartHome.Core.Models;
using System.Linq;
using MvvmCross.Core.ViewModels;
using SmartHome.Core.Abstractions;
using SmartHome.Localization;

namespace SmartHome.Core.ViewModels.Messages
{
    public class MessageInfoViewModel : BaseViewModel<MessageModel>
    {
        private readonly ITlsManager tlsManager = null;
        private readonly IDataProvider dataProvider = null;

        private MessageModel mainMessage;
        public MessageModel MainMessage
        {
            get => mainMessage;
            set => SetProperty(ref mainMessage, value);
        }

        private MvxObservableCollection<MessageModel> messages;
        public MvxObservableCollection<MessageModel> Messages
        {
            get => messages;
            set => SetProperty(ref messages, value);
        }

        private string newMessage;
        public string NewMessage
        {
            get => newMessage;
            set => SetProperty(ref newMessage, value);
        }

        private IMvxCommand sendMessageCommand = null;
        public IMvxCommand SendMessageCommand =>
            sendMessageCommand ?? (sendMessageCommand = new MvxCommand(OnSendMessage));

        private bool isRefreshing = false;
        public bool IsRefreshing
        {
            get => isRefreshing;
            set => SetProperty(ref isRefreshing, value);
        }

        /// <summary>
        /// A new command object is built on every read, so nothing here stops two reloads from
        /// overlapping.
        /// </summary>
        public IMvxAsyncCommand ReloadAsyncCommand =>
            new MvxAsyncCommand(async () =>
            {
                IsRefreshing = true;
                await ReloadDataAsync();
                IsRefreshing = false;
            });

        public MessageInfoViewModel(
            ITlsManager tlsManager,
            IDataProvider dataProvider) : base()
        {
            this.tlsManager = tlsManager ?? throw new System.ArgumentNullException(nameof(tlsManager));
            this.dataProvider = dataProvider ?? throw new System.ArgumentNullException(nameof(dataProvider));
        }

        public override Task Initialize()
        {
            // Assigns the field directly, so no property-change notification is raised for
            // MainMessage.
            mainMessage = parameter;
            return base.Initialize();
        }

        protected override void InitFromBundle(IMvxBundle parameters)
        {
            base.InitFromBundle(parameters);
            // Created directly on the field before any reload; AddOrUpdateMessage and
            // RemoveOldMessages lock on this instance.
            messages = new MvxObservableCollection<MessageModel>();
            NewMessage = string.Empty;
        }

        public override async void OnResume()
        {
            base.OnResume();
            await ReloadAsyncCommand.ExecuteAsync(null);
        }

        public virtual async Task ReloadDataAsync()
        {
            // Being offline only produces a notice; the reload still goes on to the
            // tlsManager.IsOnline check.
            if (!applicationManager.IsNetworkConnected)
            {
                applicationManager.ShowNotification(TextSource.GetText("NoInternetConnectionString"));
            }

            if (tlsManager.IsOnline)
            {
                Guid updateId = Guid.NewGuid();
                var newMessages = await tlsManager.GetMessageByThemeAsync(mainMessage);
                // A null result aborts the reload and leaves the current list untouched, rather
                // than emptying it.
                if (newMessages == null)
                {
                    applicationManager.ShowNotification(TextSource.GetText("CanNotGetMessagesString"));
                    return;
                }

                // Example: the list holds A and B and the server returns B and C; B is re-stamped,
                // C is added, and A keeps the old stamp, so it is removed below.
                foreach (var message in newMessages)
                {
                    AddOrUpdateMessage(message, updateId);
                }
                RemoveOldMessages(updateId);
            }
        }

        /// <summary>
        /// When an Id already exists, only its UpdateId changes; the existing object keeps its
        /// other fields rather than taking the new copy's content.
        /// </summary>
        private void AddOrUpdateMessage(MessageModel newMessage, Guid updateId)
        {
            if (newMessage == null) return;
            lock (messages)
            {
                newMessage.UpdateId = updateId;
                var message = messages.FirstOrDefault(m => m.Id == newMessage.Id);
                if (message == null)
                {
                    messages.Add(newMessage);
                }
                else
                {
                    message.UpdateId = newMessage.UpdateId;
                }
            }
        }

        private void RemoveOldMessages(Guid updateId)
        {
            lock (messages)
            {
                // Snapshotted with ToArray so that removing items does not change the collection
                // while it is being enumerated.
                var deletedMessages = messages.Where(w => w.UpdateId != updateId).ToArray();
                foreach (var m in deletedMessages)
                {
                    messages.Remove(m);
                }
            }
        }
        
        private async void OnSendMessage()
        {
            // Empty or whitespace-only input is ignored with no notice.
            if (!string.IsNullOrWhiteSpace(newMessage))
            {
                bool res = await tlsManager.SendMessageAsync(mainMessage, newMessage);
                if (res)
                {
                    // The list is reloaded before the input is cleared; on failure the typed text
                    // stays for another try.
                    await ReloadAsyncCommand.ExecuteAsync(null);
                    NewMessage = string.Empty;
                    applicationManager.HideVirtualKeyboard();
                }
                else
                {
                    applicationManager.ShowNotification(TextSource.GetText("CanNotSendMessageString"));
                }
            }
        }
    }
}
