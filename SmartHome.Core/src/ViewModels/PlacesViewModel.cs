/*
 * Lets the user browse a tree of rooms. ReloadData fetches the top-level rooms and shows them.
 * Tapping a room with children replaces RoomList with those children, and the back button walks
 * one level up through each room's Parent. mainRoomList keeps the top level so the walk can end
 * there without a new request. Rooms without children open RoomInfoViewModel.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using MvvmCross.Core.Navigation;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using SmartHome.Core.Abstractions;
using SmartHome.Core.Abstractions.Models;
using SmartHome.Core.Common;
using SmartHome.Core.Models;

namespace SmartHome.Core.ViewModels
{ 
    public class PlacesViewModel : BaseViewModel
    {
        #region Variables
        private readonly ITlsManager tlsManager;
        private readonly IDataProvider dataProvider;

        private RoomModel currentRoom;
        private bool isRefreshing;

        private MvxObservableCollection<RoomModel> roomList;
        /// <summary>
        /// Top-level rooms from the last successful load; restored as RoomList when back reaches
        /// the root.
        /// </summary>
        private MvxObservableCollection<RoomModel> mainRoomList;
        #endregion

        #region Properties
        public RoomModel CurrentRoom { get => currentRoom; set => this.SetProperty(ref this.currentRoom, value); }

        public MvxObservableCollection<RoomModel> RoomList { get => roomList; set => this.SetProperty(ref this.roomList, value); }
        /// <summary>
        /// A new command is built on every read of this property.
        /// </summary>
        public ICommand RoomClickCommand => new MvxCommand<RoomModel>(OnRoomClicked);

        public bool IsRefreshing { get => isRefreshing; set => this.SetProperty(ref this.isRefreshing, value); }
        /// <summary>
        /// IsRefreshing is cleared again on every path, including when ReloadData returns early for
        /// no network or no data.
        /// </summary>
        public IMvxCommand ReloadCommand => new MvxCommand(async () =>
        {
            IsRefreshing = true;
			await ReloadData();
            IsRefreshing = false;
        });
        #endregion


        public PlacesViewModel(ITlsManager tlsManager, IDataProvider dataProvider)
        {
            this.tlsManager = tlsManager ?? throw new ArgumentNullException(nameof(tlsManager));
            this.dataProvider = dataProvider ?? throw new ArgumentNullException(nameof(dataProvider));
        }

        protected override async void InitFromBundle(IMvxBundle parameters)
        {
            base.InitFromBundle(parameters);

            await ReloadData();
        }

        /// <summary>
        /// Example: after tapping A and then its child B, back sets CurrentRoom to A and shows A's
        /// rooms. Back again finds no parent, shows mainRoomList and clears CurrentRoom. A third
        /// back is not marked handled, so the default back behaviour applies.
        /// </summary>
        public override void OnBackPressed(BackHandler backHandler)
        {
            if (currentRoom != null)
            {
                var parent = currentRoom.Parent;
                var room = parent?.ToRoomModel();

                CurrentRoom = room;

                if (currentRoom == null)
                    RoomList = mainRoomList;
                else
                {
                    RoomList = new MvxObservableCollection<RoomModel>(room.Rooms);
                }

                backHandler.IsHandle = true;
            }
        }

        #region Private
        private void OnRoomClicked(RoomModel room)
        {
            // A room whose Rooms is null or empty counts as a leaf.
            if (room != null && room.Rooms != null && room.Rooms.Count() > 0)
            {
                CurrentRoom = room;
                RoomList = new MvxObservableCollection<RoomModel>(room.Rooms);
                return;
            }

            ShowViewModel< RoomInfoViewModel>(room); 
        }

		private async Task ReloadData()
		{
            // On either failure the lists and CurrentRoom are left unchanged and only a
            // notification is shown.
            if (!applicationManager.IsNetworkConnected)
            {
                applicationManager.ShowNotification(TextSource.GetText("NoInternetConnectionString"));
                return;
            }

            var rooms = await tlsManager.GetRoomsAsync();
            if (rooms == null)
            {
                applicationManager.ShowNotification(TextSource.GetText("CanNotGetPlacesString"));
				return;
            }

			// Both lists are reset together and CurrentRoom is cleared, so a reload always returns
			// the view to the top level.
			CurrentRoom = null;
			mainRoomList = RoomList = new MvxObservableCollection<RoomModel>(rooms);
		}
        #endregion
    }
}
