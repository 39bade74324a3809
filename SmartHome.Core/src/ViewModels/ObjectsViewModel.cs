/*
 * Shows a hierarchy of rooms that the user can step into and back out of. ReloadData fetches the
 * top-level rooms through ITlsManager, on first init or on a reload command. It caches them in
 * mainRoomList and shows them in RoomList. Clicking a room with children makes it CurrentRoom and
 * lists its children, while a room without children opens RoomInfoViewModel. Back moves up through
 * Parent and restores the cached top-level list once CurrentRoom becomes null.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using MvvmCross.Core.ViewModels;
using MvvmCross.Localization;
using SmartHome.Core.Abstractions;
using SmartHome.Core.Common;
using SmartHome.Core.Models;

namespace SmartHome.Core.ViewModels
{
    public class ObjectsViewModel : BaseViewModel
    {
        #region Fields

        private readonly ITlsManager tlsManager;
        private readonly IDataProvider dataProvider;

        #endregion

        #region Properties

        /// <summary>
        /// A null value means the top level is showing. Otherwise this holds the room whose
        /// children RoomList shows.
        /// </summary>
        private RoomModel currentRoom;
        private bool isRefreshing;
        private MvxObservableCollection<RoomModel> roomList;

        //===============================================

        private MvxObservableCollection<RoomModel> mainRoomList;

        //===============================================

        public RoomModel CurrentRoom
        {
            get { return currentRoom; }
            set { this.SetProperty(ref currentRoom, value); }
        }

        public MvxObservableCollection<RoomModel> RoomList
        {
            get { return roomList; }
            set { this.SetProperty(ref roomList, value); }
        }

        //===============================================

        public ICommand RoomClickCommand => new MvxCommand<RoomModel>(room => OnRoomClicked(room));

        //===============================================

        public bool IsRefreshing
        {
            get { return isRefreshing; }
            set { this.SetProperty(ref isRefreshing, value); }
        }

        //===============================================

        public IMvxCommand ReloadCommand => new MvxCommand(async () =>
        {
            // The flag is raised before the fetch and cleared after it, including when ReloadData
            // returns early on a network or data failure.
            IsRefreshing = true;
            await ReloadData();
            IsRefreshing = false;
        });

        //===============================================

        public IMvxLanguageBinder TextSource => new MvxLanguageBinder(string.Empty, string.Empty);

        #endregion
        #region Ctor

        public ObjectsViewModel(ITlsManager tlsManager, IDataProvider dataProvider)
        {
            this.tlsManager = tlsManager ?? throw new ArgumentNullException(nameof(tlsManager));
            this.dataProvider = dataProvider ?? throw new ArgumentNullException(nameof(dataProvider));
        }

        #endregion
        #region Base override

        /// <summary>
        /// The method is async void because the base method returns void. The first load starts
        /// here, without waiting for the view.
        /// </summary>
        protected override async void InitFromBundle(IMvxBundle parameters)
        {
            base.InitFromBundle(parameters);
            await ReloadData();
        }

        //===============================================

        public override void OnBackPressed(BackHandler backHandler)
        {
            // At the top level, back is left unhandled, so the default back behaviour applies.
            if (currentRoom == null)
                return;

            // Moves up one level by converting the parent. A room without a parent makes
            // CurrentRoom null.
            CurrentRoom = currentRoom.Parent?.ToRoomModel();

            // The top level comes back from the cached mainRoomList without a new fetch, while
            // deeper levels are rebuilt from the parent's Rooms.
            if (currentRoom == null)
                RoomList = mainRoomList;
            else
                RoomList = new MvxObservableCollection<RoomModel>(CurrentRoom.Rooms);

            // Marks back as consumed, so leaving the screen is suppressed while the user is inside
            // a room.
            backHandler.IsHandle = true;
        }

        #endregion
        #region Private

        void OnRoomClicked(RoomModel room)
        {
            // Only a room with at least one child is drilled into. Anything else goes to the
            // detail screen with the room as its parameter.
            if (room != null && room.Rooms != null && room.Rooms.Count() > 0)
            {
                CurrentRoom = room;
                RoomList = new MvxObservableCollection<RoomModel>(room.Rooms);
            }
            else
                ShowViewModel<RoomInfoViewModel>(room);
        }

        //===============================================

        private async Task ReloadData()
        {
            // When the network is missing or the fetch returns null, a notification is shown and
            // the current list and room stay as they were.
            if (!applicationManager.IsNetworkConnected)
            {
                applicationManager.ShowNotification(TextSource.GetText("NoInternetConnectionString"));
                return;
            }

            var rooms = await tlsManager.GetRoomsAsync();
            if (rooms == null)
            {
                applicationManager.ShowNotification(TextSource.GetText("CanNotGetRoomsString"));
                return;
            }

            // A successful load resets navigation to the top and stores the same collection both
            // as the visible list and as the back-navigation cache.
            CurrentRoom = null;
            mainRoomList = RoomList = new MvxObservableCollection<RoomModel>(rooms);
        }

        #endregion
    }
}
