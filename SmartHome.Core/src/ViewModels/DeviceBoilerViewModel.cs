using SmartHome.Core.Abstractions;
using SmartHome.Core.Models;
using System.Threading.Tasks;
using MvvmCross.Core.ViewModels;

namespace SmartHome.Core.ViewModels
{
    /// <summary>
    /// View model for one boiler screen; the TLS manager and data provider are passed straight to
    /// DeviceInfoViewModel.
    /// </summary>
    public class DeviceBoilerViewModel : DeviceInfoViewModel
    {
        #region Fields

        /// <summary>
		/// Boiler information
		/// </summary>
		private BoilerModel boiler;

        /// <summary>
        /// Open boiler settings dialog command
        /// </summary>
        private IMvxCommand openDialogCommand;

        #endregion

        #region Commands

        /// <summary>
		/// Returns boiler information
		/// </summary>
		public BoilerModel Boiler
        {
            get { return boiler; }
            // SetProperty stores the value and raises a change notification so bound views
            // refresh.
            set { SetProperty(ref boiler, value); }
        }

        /// <summary>
		/// Open boiler settings dialog
		/// </summary>
		public IMvxCommand OpenDialogCommand
        {
            // Created on first read and cached, so every binding gets the same command instance.
            get { return openDialogCommand = openDialogCommand ?? new MvxCommand(OnOpenDialog); }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor view model
        /// </summary>
        /// <param name="tlsManager">TLS manager</param>
        /// <param name="dataProvider">Data provider</param>
        public DeviceBoilerViewModel(ITlsManager tlsManager, IDataProvider dataProvider) : base(tlsManager, dataProvider)
        {
            
        }

        #endregion

        #region Methods

        /// <summary>
        /// Reload or activate data 
        /// </summary>
        public async override Task ReloadDataAsync()
        {
            // Verify internet connection
            if (!applicationManager.IsNetworkConnected)
            {
                // The notice text is looked up by key, so it follows the current localization.
                applicationManager.ShowNotification(TextSource.GetText("NoInternetConnectionString"));
                return;
            }             
        }

        /// <summary>
        /// Open boiler settings dialog
        /// </summary>
        private void OnOpenDialog()
        {

        }

        #endregion        
    }
}
