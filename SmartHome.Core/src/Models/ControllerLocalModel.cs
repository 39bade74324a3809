using MvvmCross.Core.ViewModels;
using System;

namespace SmartHome.Core.Models
{
    /// <summary>
    /// Row for a controller found on the local network, with a command to add it.
    /// </summary>
    public class ControllerLocalModel
    {
        #region Personal members
        private IMvxCommand<ControllerLocalModel> addCommand;
        #endregion

        #region Public properties
        /// <summary>
        /// Наименование контроллера.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Ip-адрес контроллера.
        /// </summary>
        public string IpAddress
        {
            get
            {
                // Null when UrlBase is unset, instead of throwing.
                return UrlBase?.Host;
            }
        }

        /// <summary>
        /// Адрес контроллера.
        /// </summary>
        public Uri UrlBase { get; set; }

        /// <summary>
        /// Команда добавления контроллера.
        /// </summary>
        public IMvxCommand AddCommand
        {
            get
            {
                // A new wrapper is built on every read. Executing passes this row to the injected
                // command, and throws if that command was null.
                return new MvxCommand(() => { addCommand.Execute(this); });
            }
        }
        #endregion

        #region Class lifecycle
        /// <summary>
        /// Конструктор класса <see cref="ControllerLocalModel"/>.
        /// </summary>
        /// <param name="addCommand"> Команда. </param>
        public ControllerLocalModel(IMvxCommand<ControllerLocalModel> addCommand)
        {
            this.addCommand = addCommand;
        }
        #endregion
    }
}
