/*
 * Represents one security zone in a bindable list: its position as a group and item, the raw state
 * reported for it, its type, its location, a name-source flag, and an optional on/off defence
 * state. The constructor takes three callbacks: rename, clear, and arm/disarm. RenameCommand and
 * ClearCommand call the first two, and changing IsDefence away from an already known value calls
 * the third. Setting State maps 0 and 1 onto IsDefence, which is how a reported state reaches the
 * toggle. The name is either a stored one or a default built from the zone type and its flat
 * index, group * 8 + item.
 */
using MvvmCross.Core.ViewModels;
using MvvmCross.Localization;
using SmartHome.Core.Common.Enums;
using System;

namespace SmartHome.Core.Models
{
    public class DefenceAreaModel : MvxViewModel
    {
        #region Personal members
        private int id;
        private string name;
        private int group;
        private int item;
        private int state;
        private DefenceAreaType type;
        private int location;
        /// <summary>
        /// When 0, Name ignores the stored name and builds the default text on every read; any
        /// other value makes Name return the stored name.
        /// </summary>
        private int eflag;
        private bool inProgress;
        /// <summary>
        /// Null means the defence state is not yet known. It leaves null only through the IsDefence
        /// setter.
        /// </summary>
        private bool? isDefence;
        private Action<DefenceAreaModel> renameAction;
        private Action<DefenceAreaModel> clearAction;
        private Action<DefenceAreaModel, bool> defenceAction;

        private IMvxCommand renameCommand;
        private IMvxCommand clearCommand;
        #endregion

        #region Public properties
        /// <summary>
        /// Наименование группы.
        /// </summary>
        public string Name
        {
            get
            {
                if (eflag == 0)
                {
                    // Rebuilt from the current group and item on every read, so changing Group or
                    // Item changes the default name without any setter call.
                    return GetDefenceAreaName(GetItemIndex());
                }
                return name;
            }
            set
            {
                SetProperty(ref name, value, nameof(Name));
            }
        }

        /// <summary>
        /// Номер группы.
        /// </summary>
        public int Group
        {
            get
            {
                return group;
            }
            set
            {
                // This setter and the plain field setters below raise no PropertyChanged.
                group = value;
            }
        }

        /// <summary>
        /// Номер элемента.
        /// </summary>
        public int Item
        {
            get
            {
                return item;
            }
            set
            {
                item = value;
            }
        }

        /// <summary>
        /// Состояние стража.
        /// </summary>
        public int State
        {
            get
            {
                return state;
            }
            set
            {
                state = value;
                // State 0 sets IsDefence to false and 1 sets it to true; any other value leaves
                // IsDefence unchanged.
                UpdateDefence();
            }
        }

        /// <summary>
        /// Тип зоны.
        /// </summary>
        public DefenceAreaType Type
        {
            get
            {
                return type;
            }
            set
            {
                type = value;
            }
        }

        /// <summary>
        /// Номер локации.
        /// </summary>
        public int Location
        {
            get
            {
                return location;
            }
            set
            {
                location = value;
            }
        }

        /// <summary>
        /// Источник имени группы (1 - с устройства, 0 - зашитый в код)
        /// </summary>
        public int Eflag
        {
            get
            {
                return eflag;
            }
            set
            {
                eflag = value;
            }
        }

        /// <summary>
        /// Признак наличия прогресса в поле переключателя охранной группы.
        /// </summary>
        public bool InProgress
        {
            get
            {
                return inProgress;
            }
            set
            {
                SetProperty(ref inProgress, value, nameof(InProgress));
            }
        }

        /// <summary>
        /// Состояние зоны охраны.
        /// </summary>
        public bool? IsDefence
        {
            get
            {
                return isDefence;
            }
            set
            {
                // The callback is skipped while the state is still unknown, so the first value
                // that arrives, for example one derived from State, only records the state. Once a
                // value is known, the callback runs before the field changes and fires even when
                // the new value equals the old one.
                if (isDefence != null)
                {
                    DefenceChange(value);
                }
                SetProperty(ref isDefence, value, nameof(IsDefence));
            }
        }

        /// <summary>
        /// Команда переименования зоны охраны.
        /// </summary>
        public IMvxCommand RenameCommand
        {
            get
            {
                return renameCommand ?? (renameCommand = new MvxCommand(OnRename));
            }
        }

        /// <summary>
        /// Команда отчистки зоны охраны.
        /// </summary>
        public IMvxCommand ClearCommand
        {
            get
            {
                return clearCommand ?? (clearCommand = new MvxCommand(OnClear));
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
        /// <summary>
        /// Конструктор класса <see cref="DefenceAreaModel"/>.
        /// </summary>
        private DefenceAreaModel()
        {
            // Defaults for an area that has not been positioned: state and location are -1, and
            // the name comes from the built-in default.
            state = -1;
            location = -1;
            eflag = 0;
        }

        public DefenceAreaModel(int group, int item, int state, DefenceAreaType type, Action<DefenceAreaModel> renameAction, Action<DefenceAreaModel> clearAction, Action<DefenceAreaModel, bool> defenceAction)
            : this()
        {
            this.group = group;
            this.item = item;
            // Written to the field rather than the property, so construction does not run
            // UpdateDefence. IsDefence therefore stays null until State is set through its
            // property.
            this.state = state;
            this.type = type;
            // Type is assigned before this call because the default name depends on it. The index
            // comes from the group and item just set.
            SetDefenceAreaName(GetItemIndex());
            this.renameAction = renameAction;
            this.clearAction = clearAction;
            this.defenceAction = defenceAction;
        }
        #endregion

        #region
        /// <summary>
        /// Получение индекса элемента.
        /// </summary>
        /// <returns> Индекс элемента. </returns>
        public int GetItemIndex()
        {
            // Example: group 1 and item 2 give index 10.
            return (group * 8) + item;
        }

        /// <summary>
        /// Задать позицию.
        /// </summary>
        /// <param name="index"> Индекс элемента. </param>
        public void IndexToGoupAndItem(int index)
        {
            // Inverse of GetItemIndex: index 10 gives group 1 and item 2.
            group = index / 8;
            item = index % 8;
        }

        /// <summary>
        /// Определение наименования зоны охраны по умолчанию.
        /// </summary>
        /// <param name="index"> Индекс элемента. </param>
        public void SetDefenceAreaName(int index)
        {
            // Example with index 10: Remote appends 11, Channel appends 3 and SpecialChannel
            // appends -53. Any other type appends index + 1.
            switch (type)
            {
                case DefenceAreaType.Remote:
                    name = TextSource.GetText("RemoteControlString") + (index + 1);
                    break;
                case DefenceAreaType.Channel:
                    name = TextSource.GetText("DefenceAreaString") + (index - 7);
                    break;
                case DefenceAreaType.SpecialChannel:
                    name = TextSource.GetText("SpecialSensorString") + (index - 63);
                    break;
                default:
                    name = TextSource.GetText("UnknownString") + (index + 1);
                    break;
            }
        }

        /// <summary>
        /// Uses the same texts and offsets as SetDefenceAreaName but returns the text instead of
        /// storing it. The Name getter calls this when Eflag is 0.
        /// </summary>
        public string GetDefenceAreaName(int index)
        {
            switch (type)
            {
                case DefenceAreaType.Remote:
                    return TextSource.GetText("RemoteControlString") + (index + 1);
                case DefenceAreaType.Channel:
                    return TextSource.GetText("DefenceAreaString") + (index - 7);
                case DefenceAreaType.SpecialChannel:
                    return TextSource.GetText("SpecialSensorString") + (index - 63);
                default:
                    return TextSource.GetText("UnknownString") + (index + 1);
            }
        }

        #endregion

        #region Private methods
        /// <summary>
        /// Реализация перименования зоны охраны.
        /// </summary>
        private void OnRename()
        {
            renameAction?.Invoke(this);
        }

        /// <summary>
        /// Реализация отчистки зоны охраны.
        /// </summary>
        private void OnClear()
        {
            clearAction?.Invoke(this);
        }

        /// <summary>
        /// Постановка и снятие с охраны зоны охраны.
        /// </summary>
        /// <param name="value"> Включена ли зона охраны. </param>
        private void DefenceChange(bool? value)
        {
            if (value != null)
            {
                // Receives this area and the requested state; the null check above drops a cleared
                // state before the call.
                defenceAction?.Invoke(this, value.Value);
            }
        }

        /// <summary>
        /// Обновление состояние зоны охраны.
        /// </summary>
        private void UpdateDefence()
        {
            // Not called by the constructor; only the State setter runs it.
            if (state == 0)
            {
                IsDefence = false;
            }
            else if (state == 1)
            {
                IsDefence = true;
            }
        }
        #endregion
    }
}
