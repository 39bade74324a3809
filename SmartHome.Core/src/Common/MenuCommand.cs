/*
 * A command that runs a typed action and also carries a key for its menu title.
 */
using System;
using MvvmCross.Core.ViewModels;

namespace SmartHome.Core.Common
{
    public class MenuCommand<TParam> : MvxCommand<TParam>
    {
        public string TitleKey { get; }

        public MenuCommand(Action<TParam> execute, string menuTitleKey) : base(execute)
        {
            TitleKey = menuTitleKey;
        }
    }
}
