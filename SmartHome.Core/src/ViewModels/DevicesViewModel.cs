/*
 * Base view model for a screen that lists devices of one type, given by the abstract DeviceType
 * property each subclass supplies. On every resume it reloads through ReloadAsyncCommand. Devices
 * fetched from the TLS manager for that type are merged by Id into the observable list, each merge
 * stamps LastUpdate, and entries not stamped within the last 120 seconds are then removed. A tap
 * opens the device info screen behind a progress dialog. A long tap adds or removes the device as
 * a widget, depending on whether the widget list already holds its Id.
 */
using System.Linq;
using System.Threading.Tasks;
using MvvmCross.Core.ViewModels;
using MvvmCross.Localization;
using MvvmCross.Platform;
using SmartHome.Core.Abstractions;
using SmartHome.Core.Common.Enums;
using SmartHome.Core.Models;

namespace SmartHome.Core.ViewModels
{
    /// <summary>
    /// Вью-модель страницы отображения устройст
    /// </summary>
    public abstract class DevicesViewModel : BaseViewModel<MenuTypeModel>
    {

        #region Fields

        /// <summary>
        /// Менеджер облачного управления
        /// </summary>
        private readonly ITlsManager tlsManager;

        /// <summary>
        /// Менеджер хранилища
        /// </summary>
        private readonly IDataProvider dataProvider;
        /// <summary>
        /// Список устройст
        /// </summary>
        private MvxObservableCollection<DeviceModel> devices;

        /// <summary>
        /// Признак выполнения обновленния
        /// </summary>
        private bool isRefreshing;

        #endregion

        #region Properties

        /// <summary>
        /// Тип устройств
        /// </summary>
        protected abstract DeviceType DeviceType { get; }

        /// <summary>
        /// Список устройст
        /// </summary>
        public MvxObservableCollection<DeviceModel> Devices
        {
            get
            {
                return devices;
            }
            set
            {
                SetProperty(ref devices, value);
            }
        }

        /// <summary>
        /// Признак выполнения обновленния
        /// </summary>
        public bool IsRefreshing
        {
            get { return isRefreshing; }

            set
            {
                SetProperty(ref isRefreshing, value);
                // IsEmpty depends on IsRefreshing, so both notifications are raised together and
                // the empty state stays hidden while a reload runs.
                RaisePropertyChanged(() => IsEmpty);
            }
        }

        public bool IsEmpty
        {
            // True only when no reload is running and the list is empty; during a reload it is
            // false even with zero devices.
            get { return !IsRefreshing && devices.Count == 0; }
        }

        /// <summary>
        /// Асинхронное обновление данных
        /// </summary>
        public IMvxAsyncCommand ReloadAsyncCommand
        {
            get
            {
                // A new command is built on every read. IsRefreshing brackets ReloadData so
                // bindings can show progress for its duration.
                return new MvxAsyncCommand(async () =>
                                               {
                                                   IsRefreshing = true;
                                                   await ReloadData();
                                                   IsRefreshing = false;
                                               });
            }
        }

        /// <summary>
        /// Вызов функции при клике по устройству
        /// </summary>
        private IMvxCommand<DeviceModel> deviceClickCommand;

        /// <summary>
        /// Вызов функции при клике по устройству
        /// </summary>
        public IMvxCommand<DeviceModel> DeviceClickCommand
        {
            get
            {
                deviceClickCommand = deviceClickCommand ?? new MvxCommand<DeviceModel>(d =>
                                               {
                                                   OnDeviceClicked(d);
                                               });

                return deviceClickCommand;
            }
        }

        /// <summary>
        /// Вызов функции при длительном клике по устройству
        /// </summary>
        private IMvxAsyncCommand<DeviceModel> deviceLongClickAsyncCommand;

        /// <summary>
        /// Вызов функции при длительном клике по устройству
        /// </summary>
        public IMvxAsyncCommand<DeviceModel> DeviceLongClickAsyncCommand
        {
            get
            {
                // Cached on first read, so long-click bindings share one async command instance.
                deviceLongClickAsyncCommand = deviceLongClickAsyncCommand ?? new MvxAsyncCommand<DeviceModel>(OnDeviceLongClickedAsync);

                return deviceLongClickAsyncCommand;
            }
        }

        public IMvxLanguageBinder TextSource
        {
            get
            {
                return new MvxLanguageBinder(string.Empty, string.Empty);
            }
        }
        #endregion

        #region Constructors and destructor

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="tlsManager">Менеджер облачного управления</param>
        /// <param name="dataProvider">Менеджер хранилища</param>
        public DevicesViewModel(ITlsManager tlsManager, IDataProvider dataProvider)
        {
            this.tlsManager = tlsManager ?? throw new System.ArgumentNullException("tlsManager");
            this.dataProvider = dataProvider ?? throw new System.ArgumentNullException("dataProvider");


            // Unlike the controllers screen, the list exists from construction, so IsEmpty can be
            // read before any lifecycle call.
            devices = new MvxObservableCollection<DeviceModel>();
        }

        #endregion

        #region Lifecycle

        public override async void OnResume()
        {
            base.OnResume();

            //Т.к. устройства могут быть изменены, то при каждом вызове отображения, следует перезагрузить данные
            await ReloadAsyncCommand.ExecuteAsync();
        }

        /// <summary>
        /// Заполнение данных
        /// </summary>
        public virtual async Task ReloadData()
        {
            // With no network the reload ends here, so neither merging nor pruning runs and the
            // current list is kept unchanged.
            if (!applicationManager.IsNetworkConnected)
            {
                applicationManager.ShowNotification(TextSource.GetText("NoInternetConnectionString"));

                return;
            }

            // A null result skips merging, but pruning below still runs. With repeated null
            // results, each device drops out once its last stamp is more than 120 seconds old.
            var devs = await tlsManager.GetDevicesByType(DeviceType);

            if (devs != null)
            {
                foreach (var device in devs)
                {
                    AddOrUpdateDevice(device);
                }
            }

            //Если за последние 2 минуты устройство не обнаруживалось, то точно удаляем
            RemoveOldDevice();
        }

        /// <summary>
        /// Вызывается при клике на устройство
        /// </summary>
        /// <param name="device">Устройство</param>
        private async void OnDeviceClicked(DeviceModel device)
        {
            Mvx.TaggedTrace("DevicesViewModel", "[OnDeviceClicked] started...");

            if (device != null)
            {
                // The progress dialog stays open until the navigation task completes and is closed
                // only for a non-null device.
                var dialogProgress = applicationManager.DialogManager.ShowProgress(TextSource.GetText("PleaseWaitingString"));

                Mvx.TaggedTrace("DevicesViewModel", $"[OnDeviceClicked] deviceId: {device.Id}");

                await navigationService.Navigate<DeviceInfoViewModel, DeviceModel>(device);

                dialogProgress.Close();
            }
        }

        /// <summary>
        /// Долгий клик по устройству
        /// </summary>
        /// <param name="device">Устройство</param>
        private async Task OnDeviceLongClickedAsync(DeviceModel device)
        {
            var widgets = await tlsManager.GetWidgetsAsync();

            // Membership is decided by Id against the full widget list. IsWidget changes only when
            // the add or remove call reports success; otherwise no notification is shown.
            if (widgets.FirstOrDefault(w => w.Id == device.Id) == null)
            {
                var result = await tlsManager.AddWidgetByDeveice(device);

                if (result)
                {
                    applicationManager.ShowNotification(TextSource.GetText("AddedToHomeString"));

                    device.IsWidget = true;
                }
            }
            else
            {
                var result = await tlsManager.RemoveWidgetByDeveice(device);

                if (result)
                {
                    applicationManager.ShowNotification(TextSource.GetText("RemovedFromHomeString"));

                    device.IsWidget = false;
                }
            }
        }

        /// <summary>
        /// Добавление или обновление информации об устройствах
        /// </summary>
        /// <param name="device">Устройство</param>
        private void AddOrUpdateDevice(DeviceModel device)
        {
            lock (devices)
            {
                // On an existing entry only LastUpdate is refreshed and no other fields are
                // copied, so the list keeps the first instance seen for each Id.
                DeviceModel existDevice = devices.FirstOrDefault(d => d.Id == device.Id);

                if (existDevice == null)
                {
                    device.LastUpdate = System.DateTime.Now;

                    devices.Add(device);
                }
                else
                {
                    existDevice.LastUpdate = System.DateTime.Now;
                }
            }
        }

        /// <summary>
        /// Удаление устройств, которые по какой-то причине не обновлялись классом обнаружения
        /// </summary>
        private void RemoveOldDevice()
        {
            // Cutoff is 120 seconds before now. A device stamped 150 seconds ago is removed, and
            // one stamped 90 seconds ago stays. Devices returned by the fetch that just ran were
            // stamped moments earlier, so only devices missing from it can fall past the cutoff.
            var lastUpdateTime = System.DateTime.Now.AddSeconds(-120);

            lock (devices)
            {
                var items = devices.Where(d => lastUpdateTime > d.LastUpdate).ToArray();

                devices.RemoveItems(items);
            }
        }

        #endregion

    }
}
