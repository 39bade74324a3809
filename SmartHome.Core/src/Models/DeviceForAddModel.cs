/*
 * Collects the choices made while adding a device to a controller: a name, an optional type and
 * subtype, a brand, the target controller, and whether the flow came from a wizard. Type and
 * SubType are nullable, and null means nothing has been chosen yet. Their setters also raise
 * notifications for the derived selection flags and display strings. Display strings are looked up
 * in localization by appending "String" to the enum member name.
 */
using MvvmCross.Core.ViewModels;
using MvvmCross.Localization;
using SmartHome.Core.Abstractions.Models;
using SmartHome.Core.Common.Enums;
using System;

namespace SmartHome.Core.Models
{
    public class DeviceForAddModel : MvxNotifyPropertyChanged
    {
        #region Personal members
        private string name;
        private DeviceType? type;
        private DeviceSubType? subType;

        #endregion

        #region Public properties
        /// <summary>
        /// Из визарда (true) или нет (false).
        /// </summary>
        public bool IsWizard { get; internal set; }

        /// <summary>
        /// Наименование устройства для привязки.
        /// </summary>
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                SetProperty(ref name, value, nameof(Name));
            }
        }

        /// <summary>
        /// Тип устройства для привязки.
        /// </summary>
        public DeviceType? Type
        {
            get
            {
                return type;
            }
            set
            {
                SetProperty(ref type, value, nameof(Type));
                // Both derived properties read type, so they are announced again here. They are
                // raised even when SetProperty found no change.
                RaisePropertyChanged(nameof(IsSelectedDeviceType));
                RaisePropertyChanged(nameof(TypeString));
            }
        }

        /// <summary>
        /// Подтип устройства для привязки.
        /// </summary>
        public DeviceSubType? SubType
        {
            get
            {
                return subType;
            }
            set
            {
                SetProperty(ref subType, value, nameof(SubType));
                RaisePropertyChanged(nameof(IsSelectedDeviceSubType));
                RaisePropertyChanged(nameof(SubTypeString));
            }
        }

        /// <summary>
        /// Наименование типа устройства.
        /// </summary>
        public string TypeString
        {
            get
            {
                // A null type returns an empty string instead of looking up a key built from null.
                if (type == null)
                {
                    return string.Empty;
                }
                // The key is the enum member name followed by "String".
                return TextSource.GetText($"{type}String");
            }
        }

        /// <summary>
        /// Наименование подтипа устройства.
        /// </summary>
        public string SubTypeString
        {
            get
            {
                if (subType == null)
                {
                    return string.Empty;
                }
                // Uses the same key scheme as TypeString, applied to the subtype.
                return TextSource.GetText($"{subType}String");
            }
        }

        /// <summary>
        /// Выбран ли тип устройства.
        /// </summary>
        public bool IsSelectedDeviceType
        {
            get
            {
                // True as soon as any type is chosen, including the enum's zero value.
                return type != null;
            }
        }

        /// <summary>
        /// Выбран ли подтип устройства.
        /// </summary>
        public bool IsSelectedDeviceSubType
        {
            get
            {
                return subType != null;
            }
        }

        /// <summary>
        /// Производитель устройства для привязки.
        /// </summary>
        public DeviceBrandType Brand { get; set; }

        /// <summary>
        /// Контроллер.
        /// </summary>
        public IController Controller { get; set; }

        /// <summary>
        /// Источник текста локализации.
        /// </summary>
        public IMvxLanguageBinder TextSource
        {
            get
            {
                // A new binder is built on each read, as in the other models.
                return new MvxLanguageBinder(string.Empty, string.Empty);
            }
        }
        #endregion

        #region Class lifecycle
        #endregion

        #region Public methods
        #endregion

        #region Private methods
        #endregion

    }
}
