using MvvmCross.Core.ViewModels;
using MvvmCross.Localization;
using SmartHome.Core.Abstractions.Models;
using System;

namespace SmartHome.Core.Models
{
    /// <summary>
    /// A camera entry. Only IsOnline and IsGuard notify; the other properties do not raise change
    /// events.
    /// </summary>
    public class CameraModel : MvxNotifyPropertyChanged, ICamera
    {
        #region Personal members
        /// <summary>
        /// Включена ли камера.
        /// </summary>
        private bool isOnline;

        /// <summary>
        /// Включен ли режим сигнализации у камеры.
        /// </summary>
        private bool isGuard;
        #endregion

        #region Public properties
        /// <summary>
        /// Имя камеры.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Уникальный номер камеры.
        /// </summary>
        public int CameraId { get; set; }

        /// <summary>
        /// Уникальный номер камеры в строковом представлении.
        /// </summary>
        public string CameraIdString
        {
            get
            {
                // Recomputed on each read, using the current culture's integer formatting.
                return CameraId.ToString();
            }
        }

        /// <summary>
        /// Пароль камеры.
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// Локальный IP-адрес камеры.
        /// </summary>
        public string CameraIp { get; set; }

        /// <summary>
        /// Новое ли устройство.
        /// </summary>
        public bool IsNew
        {
            get
            {
                // A camera counts as new exactly while it has no name, so assigning Name flips
                // IsNew and IsOld without any notification.
                return string.IsNullOrEmpty(Name);
            }
        }

        /// <summary>
        /// Если камера обнаружена в локальной сети.
        /// </summary>
        public bool IsLocal { get; set; }

        /// <summary>
        /// Если камера не новая.
        /// </summary>
        public bool IsOld
        {
            get
            {
                return !IsNew;
            }
        }

        /// <summary>
        /// Включена ли камера.
        /// </summary>
        public bool IsOnline
        {
            get
            {
                return isOnline;
            }
            set
            {
                SetProperty(ref isOnline, value, nameof(IsOnline));
            }
        }

        /// <summary>
        /// Включен ли режим сигнализации у камеры.
        /// </summary>
        public bool IsGuard
        {
            get
            {
                return isGuard;
            }
            set
            {
                SetProperty(ref isGuard, value, nameof(IsGuard));
            }
        }

        /// <summary>
        /// Datetime последнего обновления статуса устройства
        /// </summary>
        public DateTime LastUpdate { get; set; }

        /// <summary>
        /// Источник текста локализации.
        /// </summary>
        public IMvxLanguageBinder TextSource
        {
            get
            {
                // A fresh binder on each access.
                return new MvxLanguageBinder(string.Empty, string.Empty);
            }
        }
        #endregion
    }
}
