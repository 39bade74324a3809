/*
 * Shows the pin string handed in as the navigation parameter, which Initialize stores, and closes
 * itself when BackCommand runs.
 */
using System.Threading.Tasks;
using MvvmCross.Core.ViewModels;
using SmartHome.Core.Abstractions;

namespace SmartHome.Core.ViewModels.Controllers
{
	public class ControllerAddViewModel : BaseViewModel<string>
	{
		private string pin;
		private IMvxCommand backCommand;

		public string Pin
		{
			get { return this.pin; }
			set { this.SetProperty(ref this.pin, value); }
		}

		public IMvxCommand BackCommand => this.backCommand ?? (this.backCommand = new MvxCommand(this.OnBack));

		public override Task Initialize()
		{
			this.pin = this.parameter;

			return base.Initialize();
		}

		private void OnBack()
		{
			this.Close(this);
		}
	}
}
