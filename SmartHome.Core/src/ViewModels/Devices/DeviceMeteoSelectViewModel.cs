/*
 * Selector that shows the meteo sources it is given and returns the one the user taps as its
 * navigation result, which DeviceMeteoAddInfoViewModel awaits.
 */
namespace SmartHome.Core.ViewModels.Devices
{
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using MvvmCross.Core.Navigation;
    using MvvmCross.Core.ViewModels;
    using MvvmCross.Platform;
    using SmartHome.Core.Models;
    using SmartHome.Core.ViewModels.Codes;

    public class DeviceMeteoSelectViewModel : BaseResultViewModel<IEnumerable<MeteoInfoModel>, MeteoInfoModel>
    {
        private IEnumerable<MeteoInfoModel> meteos;

        private IMvxCommand<MeteoInfoModel> meteoClickCommand;

        public IEnumerable<MeteoInfoModel> Meteos
        {
            get => this.meteos;
            set => this.SetProperty(ref this.meteos, value);
        }

        public IMvxCommand<MeteoInfoModel> MeteoClickCommand => this.meteoClickCommand ?? (this.meteoClickCommand = new MvxCommand<MeteoInfoModel>(this.OnMeteoClick));

        public override Task Initialize()
        {
            this.Meteos = this.parameter;
            return base.Initialize();
        }

        /// <summary>
        /// Closing with the tapped item completes the awaiting Navigate call with that value; the
        /// navigation service is resolved from the Mvx container here.
        /// </summary>
        private void OnMeteoClick(MeteoInfoModel meteoInfoModel)
        {
            Mvx.Resolve<IMvxNavigationService>().Close(this, meteoInfoModel);
        }
    }
}
