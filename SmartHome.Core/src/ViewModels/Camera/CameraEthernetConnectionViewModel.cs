/*
 * Ethernet connection step whose single command just closes this screen, doing no camera work
 * itself.
 */
using MvvmCross.Core.ViewModels;

namespace SmartHome.Core.ViewModels.Camera
{
	public class CameraEthernetConnectionViewModel : BaseViewModel
	{
		private IMvxCommand addCameraCommand;

		public IMvxCommand AddCameraCommand =>
			addCameraCommand ?? (addCameraCommand = new MvxCommand(OnAddCameraClick));

		private void OnAddCameraClick()
		{
			this.Close(this);
		}
	}
}
