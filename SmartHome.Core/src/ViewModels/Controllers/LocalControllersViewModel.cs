/*
 * Shows controllers passed in as the navigation parameter. Adding one sends a pin obtained from
 * the TLS manager to the controller's address. Tapping one opens its web address. Each item model
 * receives AddCommand, so adding is triggered from the item itself.
 */
#region

using MvvmCross.Core.ViewModels;
using SmartHome.Core.Abstractions;
using SmartHome.Core.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

#endregion

namespace SmartHome.Core.ViewModels.Controllers
{
    public class LocalControllersViewModel : BaseViewModel<IEnumerable<ControllerDevice>>
    {
        private readonly ITlsManager tlsManager;
        private readonly IControllerManager controllerManager;

        private List<ControllerLocalModel> localControllers;
        private IMvxCommand<ControllerLocalModel> addCommand;
        private IMvxCommand<ControllerLocalModel> controllerClickCommand;

        public List<ControllerLocalModel> LocalControllers
        {
            get => localControllers;
            set => SetProperty(ref localControllers, value);
        }

        public IMvxCommand<ControllerLocalModel> AddCommand =>
            addCommand = addCommand ?? new MvxCommand<ControllerLocalModel>(c =>
            {
                OnAddLocalController(c);
            });

        public IMvxCommand<ControllerLocalModel> ControllerClickCommand =>
            controllerClickCommand = controllerClickCommand ?? new MvxCommand<ControllerLocalModel>(c =>
            {
                OnControllerClick(c);
            });

        public LocalControllersViewModel(ITlsManager tlsManager, IControllerManager controllerManager)
        {
            this.tlsManager = tlsManager ?? throw new ArgumentNullException(nameof(tlsManager));
            this.controllerManager = controllerManager ?? throw new ArgumentNullException(nameof(controllerManager));
        }

        public override Task Initialize()
        {
            // Maps each ControllerDevice to a local model carrying its name and base URL; writing
            // the backing field raises no change notification.
            localControllers = new List<ControllerLocalModel>(parameter.Select(c => new ControllerLocalModel(AddCommand) { Name = c.Name, UrlBase = c.UrlBase }));

            return base.Initialize();
        }

        /// <summary>
        /// Shows progress, asks the TLS manager for a pin, then sends it to the controller's
        /// IpAddress.
        /// </summary>
        private async void OnAddLocalController(ControllerLocalModel controller)
        {
            applicationManager.DialogManager.ShowProgress(TextSource.GetText("PleaseWaitingString"));
            
            try
            {
                var pin = await tlsManager.GetControllerAddInfoAsync();
                var result = await controllerManager.SendPinAsync(controller.IpAddress, pin);

                // On success it waits one second and closes this screen; a false result leaves the
                // screen open without a message.
                if (result)
                {
                    await Task.Delay(1000);
                    Close(this);
                }
            }
            catch
            {
                // A failure in either await shows this notice; the exception itself is not logged.
                applicationManager.ShowNotification("Can't add local controller.");
            }

            // Reached after success, a false result or an exception, so the progress dialog is
            // always closed.
            applicationManager.DialogManager.CloseDialog();
        }

        private void OnControllerClick(ControllerLocalModel controller)
        {
            // Opens the controller's UrlBase through the application manager.
            applicationManager.OpenUrl(controller.UrlBase);
        }
    }
}
