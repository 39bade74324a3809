/*
 * A BaseViewModel subclass created through a parameterless constructor; it adds no properties,
 * commands or methods of its own.
 */
using MvvmCross.Core.Navigation;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using SmartHome.Core.Abstractions;
using SmartHome.Core.Abstractions.Models;
using SmartHome.Core.Models;

namespace SmartHome.Core.ViewModels
{
    public class RoomAddViewModel : BaseViewModel
    {
        private readonly ITlsManager tlsManager;

        public RoomAddViewModel()
        {
        }
    }
}
