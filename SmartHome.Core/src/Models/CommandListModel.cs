/*
 * Base for models that expose a fixed menu of commands. Derived types pass a list to the
 * constructor and can read or edit it through the protected field. Consumers see the same list
 * read-only through Commands.
 */
using SmartHome.Core.Common;
using System.Collections.Generic;

namespace SmartHome.Core.Models
{
    public abstract class CommandListModel
    {
        #region Personal members
        protected readonly List<MenuCommand<object>> commands;
        #endregion

        #region Public properties
        /// <summary>
        /// Список команд.
        /// </summary>
        public IReadOnlyList<MenuCommand<object>> Commands
        {
            get
            {
                return commands;
            }
        }
        #endregion

        #region Class lifecycle
        /// <summary>
        /// Конструктор класса <see cref="CommandListModel"/>.
        /// </summary>
        /// <param name="menuCommands"> Список команд. </param>
        public CommandListModel(List<MenuCommand<object>> menuCommands)
        {
            // The list reference is stored as given, so later changes made by the caller or by a
            // derived class show up in Commands. A null argument leaves Commands null.
            commands = menuCommands;
        }
        #endregion
    }
}
