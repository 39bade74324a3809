/*
 * Shows the history of one boiler: the boiler arrives in the navigation bundle, and its history is
 * fetched from the boiler service into a bindable list.
 */
using MvvmCross.Core.Navigation;
using MvvmCross.Core.ViewModels;
using SmartHome.Boiler.Abstractions;
using SmartHome.Boiler.Models;
using System;
using System.Collections.Generic;

namespace SmartHome.Core.ViewModels
{
    public class BoilerHistoryInfoViewModel : BaseViewModel
    {
        #region Fields

        private readonly IBoilerService boilerService;

        private BoilerInfo boilerInfo;

        private IEnumerable<HistoryInfo> historyList;

        #endregion Fields

        #region Properties

        public IEnumerable<HistoryInfo> HistoryList { get => historyList; set => SetProperty(ref historyList, value); }

        #endregion Properties

        #region Constructors

        public BoilerHistoryInfoViewModel(IBoilerService boilerService)
        {
            this.boilerService = boilerService ?? throw new ArgumentNullException(nameof(boilerService));
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Runs as async void, so navigation goes on before the history arrives; the view sees the
        /// list only when HistoryList raises its change notification.
        /// </summary>
        protected async override void InitFromBundle(IMvxBundle parameters)
        {
            base.InitFromBundle(parameters);            

            try
            {
                // The boiler to look up has to be passed in the bundle; a failed read stops the
                // method before any service call.
                boilerInfo = parameters.Read<BoilerInfo>();

                HistoryList = await boilerService.GetHistoryByBoilerAsync(boilerInfo);
            }
            catch (Exception ex)
            {
                // A failure in the read or the fetch is only written to debug output, so
                // HistoryList keeps its earlier value, which starts as null.
                System.Diagnostics.Debug.WriteLine(ex);
            }
        }

        #endregion Methods
    }
}
