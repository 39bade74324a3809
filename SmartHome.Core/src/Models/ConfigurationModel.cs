/*
 * Carries eight independent on/off configuration flags, each stored in its own field. Each flag
 * raises a change notification through SetProperty only when its value actually changes. All flags
 * start false, and no flag reads or depends on another. Source and target models each create their
 * own instance by default, so toggling a flag on one does not affect the other.
 */
using MvvmCross.Core.ViewModels;

namespace SmartHome.Core.Models
{
    public class ConfigurationModel : MvxNotifyPropertyChanged
    {
        #region Personal members
        /// <summary>
        /// Backing fields for Value1 through Value8. They default to false, so a new configuration
        /// has every flag cleared.
        /// </summary>
        private bool value1;
        private bool value2;
        private bool value3;
        private bool value4;
        private bool value5;
        private bool value6;
        private bool value7;
        private bool value8;
        #endregion

        #region Public properties
        /// <summary>
        /// Значение состояния 1 конфигурации.
        /// </summary>
        public bool Value1
        {
            get
            {
                return value1;
            }
            set
            {
                // Assigning the value the flag already holds raises no PropertyChanged; the other
                // seven setters behave the same way.
                SetProperty(ref value1, value, nameof(Value1));
            }
        }

        /// <summary>
        /// Значение состояния 2 конфигурации.
        /// </summary>
        public bool Value2
        {
            get
            {
                return value2;
            }
            set
            {
                SetProperty(ref value2, value, nameof(Value2));
            }
        }

        /// <summary>
        /// Значение состояния 3 конфигурации.
        /// </summary>
        public bool Value3
        {
            get
            {
                return value3;
            }
            set
            {
                SetProperty(ref value3, value, nameof(Value3));
            }
        }

        /// <summary>
        /// Значение состояния 4 конфигурации.
        /// </summary>
        public bool Value4
        {
            get
            {
                return value4;
            }
            set
            {
                SetProperty(ref value4, value, nameof(Value4));
            }
        }

        /// <summary>
        /// Значение состояния 5 конфигурации.
        /// </summary>
        public bool Value5
        {
            get
            {
                return value5;
            }
            set
            {
                SetProperty(ref value5, value, nameof(Value5));
            }
        }

        /// <summary>
        /// Значение состояния 6 конфигурации.
        /// </summary>
        public bool Value6
        {
            get
            {
                return value6;
            }
            set
            {
                SetProperty(ref value6, value, nameof(Value6));
            }
        }

        /// <summary>
        /// Значение состояния 7 конфигурации.
        /// </summary>
        public bool Value7
        {
            get
            {
                return value7;
            }
            set
            {
                SetProperty(ref value7, value, nameof(Value7));
            }
        }

        /// <summary>
        /// Значение состояния 8 конфигурации.
        /// </summary>
        public bool Value8
        {
            get
            {
                return value8;
            }
            set
            {
                // There is no indexer or collection over the eight flags, so code that picks a
                // flag by number has to name the matching property.
                SetProperty(ref value8, value, nameof(Value8));
            }
        }
        #endregion
    }
}
