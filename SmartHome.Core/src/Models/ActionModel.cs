/*
 * Describes one automation rule for data binding: an identifier pair, a name, an armed mode, an
 * on/off flag, and the source and target that the rule links. Id, Name and IsActive raise change
 * notifications through SetProperty, while ExternalId, ArmedMode, Source and Target are plain
 * properties that notify nothing. The owner supplies callbacks through the write-only ViewAction
 * and EditAction properties. The lazily created ViewCommand and EditCommand forward to those
 * callbacks, passing this instance.
 */
using MvvmCross.Core.ViewModels;
using MvvmCross.Localization;
using SmartHome.Core.Common;
using SmartHome.Core.Common.Enums;
using System;

namespace SmartHome.Core.Models
{
    public class ActionModel : MvxNotifyPropertyChanged
    {
        #region Phresonal members
        private int id;
        private string name;
        private ArmedMode mode;
        private bool isActive;
        private IMvxCommand viewCommand;
        private IMvxCommand editCommand;
        /// <summary>
        /// Stored by the ViewAction setter and read only when ViewCommand runs, so a callback
        /// assigned after the command was first read is still the one used.
        /// </summary>
        private Action<ActionModel> viewAction;
        private Action<ActionModel> editAction;
        #endregion

        #region Public properties

        /// <summary>
        /// Локальный идентификатор действия.
        /// </summary>
        public int Id
        {
            get
            {
                return id;
            }
            set
            {
                SetProperty(ref id, value, nameof(Id));
            }
        }

        /// <summary>
        /// Внешний идентификатор действия.
        /// </summary>
        public int ExternalId { get; set; }

        /// <summary>
        /// Наименование действия.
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
        /// Режим охраны активации действия.
        /// </summary>
        public ArmedMode ArmedMode { get; set; }

        /// <summary>
        /// Включено ли действие.
        /// </summary>
        public bool IsActive
        {
            get
            {
                return isActive;
            }
            set
            {
                SetProperty(ref isActive, value, nameof(IsActive));
            }
        }

        /// <summary>
        /// Источник события действия.
        /// </summary>
        public ActionSourceModel Source { get; set; }

        /// <summary>
        /// Цель действия.
        /// </summary>
        public ActionTargetModel Target { get; set; }

        /// <summary>
        /// Команда просмотра информации о действии.
        /// </summary>
        public IMvxCommand ViewCommand
        {
            get
            {
                // Created on first read and cached. The command parameter is ignored and the
                // callback always receives this model. Until ViewAction is assigned, executing the
                // command does nothing.
                return viewCommand ?? (viewCommand = new MvxCommand<ActionModel>(a => { viewAction?.Invoke(this); }));
            }
        }

        /// <summary>
        /// Команда редактирования действия.
        /// </summary>
        public IMvxCommand EditCommand
        {
            get
            {
                // Follows the same pattern as ViewCommand: cached on first read, parameter
                // ignored, and a no-op until EditAction is assigned.
                return editCommand ?? (editCommand = new MvxCommand<ActionModel>(a => { editAction?.Invoke(this); }));
            }
        }

        /// <summary>
        /// Действие просмотра информации о действии.
        /// </summary>
        public Action<ActionModel> ViewAction
        {
            // Write-only. A new value takes effect at the next execution because the command
            // closes over the field, not over the value it held when the command was built.
            set
            {
                viewAction = value;
            }
        }

        /// <summary>
        /// Действие редактирования действия.
        /// </summary>
        public Action<ActionModel> EditAction
        {
            set
            {
                editAction = value;
            }
        }

        /// <summary>
        /// Источник текста локализации.
        /// </summary>
        public IMvxLanguageBinder TextSource
        {
            get
            {
                // Builds a new binder with empty namespace and type keys on every read; nothing is
                // cached.
                return new MvxLanguageBinder(string.Empty, string.Empty);
            }
        }
        #endregion
    }
}
