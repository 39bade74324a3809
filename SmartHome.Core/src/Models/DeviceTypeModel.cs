/*
 * Wraps an enum value so it can be shown with a localized label. Name looks up the text keyed by
 * the value's name plus "String". ToString returns that label, so list controls that print their
 * items show it.
 */
using MvvmCross.Core.ViewModels;
using MvvmCross.Localization;
using SmartHome.Core.Common.Enums;

namespace SmartHome.Core.Models
{
    public class DeviceTypeModel<T> : MvxNotifyPropertyChanged where T : struct
    {
        #region Helper properties
        /// <summary>
        /// Changing Type raises no notification; Name is recomputed from Type on every read.
        /// </summary>
        public T Type { get; set; }

        public string Name
        {
            get
            {
                return TextSource.GetText(Type.ToString() + "String");
            }
        }

        /// <summary>
        /// Источник текста локализации.
        /// </summary>
        public IMvxLanguageBinder TextSource
        {
            get
            {
                return new MvxLanguageBinder(string.Empty, string.Empty);
            }
        }
        #endregion

        #region Class lifecycle
        public DeviceTypeModel(T type)
        {
            Type = type;
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Returns the localized label rather than the enum name. Equals is not overridden, so two
        /// wrappers of the same value are still distinct objects.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
        #endregion
    }
}
