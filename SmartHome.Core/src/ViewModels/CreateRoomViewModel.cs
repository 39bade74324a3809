/*
 * Declares an empty view model derived from BaseViewModel, with only a parameterless constructor
 * and no state or commands.
 */
using SmartHome.Core.Abstractions;
using SmartHome.Core.Common;
using SmartHome.Core.Common.Enums;
using SmartHome.Core.Models;

using MvvmCross.Core.Navigation;
using MvvmCross.Core.ViewModels;


namespace SmartHome.Core.ViewModels
{
    public class CreateRoomViewModel : BaseViewModel
    {

        public CreateRoomViewModel()
        {
        }
    }
}
