/*
 * Receives the TLS manager and data provider through injection, rejecting null for either one, and
 * passes navigation parameters on to the base class unchanged.
 */
using SmartHome.Core.Abstractions;
using SmartHome.Core.Models;
using SmartHome.Localization;

namespace SmartHome.Core.ViewModels
{
    public class ActionInfoViewModel : BaseViewModel
    {
        private readonly ITlsManager tlsManager;
        private readonly IDataProvider dataProvider;


        public ActionInfoViewModel(ITlsManager tlsManager, IDataProvider dataProvider)
        {
            this.tlsManager = tlsManager ?? throw new System.ArgumentNullException(nameof(tlsManager));
            this.dataProvider = dataProvider ?? throw new System.ArgumentNullException(nameof(dataProvider));
        }

        protected override void InitFromBundle(MvvmCross.Core.ViewModels.IMvxBundle parameters)
        {
            base.InitFromBundle(parameters);
        }
    }
}
