/*
 * Shows one boiler's state and lets the user pick a boiler mode, a radiator mode and target
 * temperatures. InitFromBundle fetches the boiler through the boiler service, maps it to
 * BoilerInfoModel, and sets the selected modes and the auto flag from it. Setting
 * SelectedBoilerMode runs UpdateRadiator, which turns the boiler mode into the two enable flags
 * that gate the radiator and water temperature commands. Each temperature command navigates to
 * SelectValueViewModel with a fixed range and writes the picked value back into the loaded
 * BoilerInfoModel.
 */
using System;
using System.Collections.Generic;
using SmartHome.Core.Models;
using SmartHome.Boiler.Abstractions;
using MvvmCross.Core.ViewModels;
using SmartHome.Core.Common.Enums;
using SmartHome.Core.Common;
using MvvmCross.Core.Navigation;
using SmartHome.Boiler.Common.Enums;

namespace SmartHome.Core.ViewModels
{
    public class BoilerInfoViewModel : BaseViewModel
    {
        /// <summary>
        /// Bundle key name; InitFromBundle here does not read any value under it.
        /// </summary>
        public const string BOILER_ID = "BoilerId";

        private readonly IBoilerService boilerService;

        BoilerInfoModel boilerInfo;
        public BoilerInfoModel BoilerInfo
        {
            get { return boilerInfo; }
            set { SetProperty(ref boilerInfo, value); }
        }

        IEnumerable<BoilerModeModel> boilerModeList;
        public IEnumerable<BoilerModeModel> BoilerModeList
        {
            get { return boilerModeList; }
            set { SetProperty(ref boilerModeList, value); }
        }

        BoilerModeModel selectedBoilerMode;
        public BoilerModeModel SelectedBoilerMode
        {
            get { return selectedBoilerMode; }
            // ChangeBoilerMode runs only when a mode was already selected, so the first
            // assignment, made while loading, is not treated as a change. UpdateRadiator runs
            // after SetProperty so that it reads the new mode.
            set
            {
                if (selectedBoilerMode != null)
                {
                    ChangeBoilerMode(value);
                }

                SetProperty(ref selectedBoilerMode, value);

                UpdateRadiator();
            }
        }

        bool autoModeValue;
        public bool AutoModeValue
        {
            get { return autoModeValue; }
            set { SetProperty(ref autoModeValue, value); }
        }

        IEnumerable<RadiatorModeModel> radiatorModeList;
        public IEnumerable<RadiatorModeModel> RadiatorModeList
        {
            get { return radiatorModeList; }
            set { SetProperty(ref radiatorModeList, value); }
        }

        RadiatorModeModel selectedRadiatorMode;
        public RadiatorModeModel SelectedRadiatorMode
        {
            get { return selectedRadiatorMode; }
            // As with the boiler mode, the first assignment during loading skips
            // ChangeRadiatorMode, and later ones pass the new value before it is stored.
            set
            {
                if (selectedRadiatorMode != null)
                {
                    ChangeRadiatorMode(value);
                }

                SetProperty(ref selectedRadiatorMode, value);
            }
        }

        /// <summary>
        /// Read by the radiator command's CanExecute; in this class it is set only by
        /// UpdateRadiator, which then raises CanExecuteChanged.
        /// </summary>
        bool isEnableRadiator;
        public bool IsEnableRadiator
        {
            get { return isEnableRadiator; }
            set { SetProperty(ref isEnableRadiator, value); }
        }

        bool isEnableWater;
        public bool IsEnableWater
        {
            get { return isEnableWater; }
            set { SetProperty(ref isEnableWater, value); }
        }

        IMvxCommand setRadiatorTemperatureCommand;
        public IMvxCommand SetRadiatorTemperatureCommand
        {
            // Built once on first read. CanExecute reads the backing field, so it reports false
            // whenever UpdateRadiator has turned radiator input off.
            get
            {
                setRadiatorTemperatureCommand = setRadiatorTemperatureCommand ??
                    new MvxCommand(OnSetRadiatorTemperature, () => isEnableRadiator);

                return setRadiatorTemperatureCommand;
            }
        }

        IMvxCommand setWaterTemperatureCommand;
        public IMvxCommand SetWaterTemperatureCommand
        {
            get
            {
                setWaterTemperatureCommand = setWaterTemperatureCommand ??
                    new MvxCommand(OnSetWaterTemperature, () => isEnableWater);

                return setWaterTemperatureCommand;
            }
        }

        public BoilerInfoViewModel(IMvxNavigationService navigationService, IBoilerService boilerService)
        {
            this.boilerService = boilerService ?? throw new ArgumentNullException(nameof(boilerService));

            // Fixed choice lists assigned straight to the fields before any view binds.
            // InitFromBundle selects new instances built from the loaded modes, not items taken
            // from these lists.
            boilerModeList = new List<BoilerModeModel>()
            {
                new BoilerModeModel(BoilerMode.Off),
                new BoilerModeModel(BoilerMode.Summer),
                new BoilerModeModel(BoilerMode.Holiday),
                new BoilerModeModel(BoilerMode.PartialLoad)
            };

            radiatorModeList = new List<RadiatorModeModel>()
            {
                new RadiatorModeModel(RadiatorMode.Cooling),
                new RadiatorModeModel(RadiatorMode.Heat)
            };
        }

        /// <summary>
        /// Loads the boiler with the fixed id "1" whatever the bundle holds. When the service
        /// returns null, BoilerInfo becomes null and nothing more is loaded.
        /// </summary>
        protected async override void InitFromBundle(IMvxBundle parameters)
        {
            base.InitFromBundle(parameters);

            var result = await boilerService.GetBoilerInfoByIdAsync("1");
            BoilerInfo = result?.ToBoilerInfoModel();
            // If loading failed, this return leaves both enable flags at false, so both
            // temperature commands report that they cannot execute.
            if (boilerInfo == null)
            {
                return;
            }
            
            // The boiler mode goes first because its setter calls UpdateRadiator, which sets the
            // enable flags the commands depend on.
            this.SelectedBoilerMode = new BoilerModeModel(boilerInfo.Mode);
            this.SelectedRadiatorMode = new RadiatorModeModel(boilerInfo.RadiatorMode);
            this.AutoModeValue = boilerInfo.IsRadiatorAutoMode;

            UpdateRadiator();
        }

        private void ChangeBoilerMode(BoilerModeModel value)
        {
        }

        /// <summary>
        /// Off enables both temperature commands, Summer enables only water, and Holiday and
        /// PartialLoad disable both. Any other mode keeps the previous flags. Until a mode is
        /// selected nothing changes.
        /// </summary>
        private void UpdateRadiator()
        {
            if (selectedBoilerMode != null)
            {
                switch (selectedBoilerMode.Mode)
                {
                    case BoilerMode.Off:
                        this.IsEnableRadiator = this.IsEnableWater = true;
                        break;

                    case BoilerMode.Summer:
                        this.IsEnableRadiator = false;
                        this.IsEnableWater = true;
                        break;

                    case BoilerMode.Holiday:
                    case BoilerMode.PartialLoad:
                        this.IsEnableRadiator = this.IsEnableWater = false;
                        break;
                }

                // Bindings re-query CanExecute only when told, so without these calls the buttons
                // would keep their old enabled state after a mode change.
                SetWaterTemperatureCommand.RaiseCanExecuteChanged();
                SetRadiatorTemperatureCommand.RaiseCanExecuteChanged();
            }
        }

        private void ChangeRadiatorMode(RadiatorModeModel value)
        {
        }

        private async void OnSetRadiatorTemperature()
        {
            // Radiator range is 10 to 30 in half-degree steps: (30 − 10) / 0.5 = 40 increments
            // between the bounds.
            SelectValueModel valueRange = new SelectValueModel()
            {
                FirstValue = new SelectValueModel.SelectValue()
                {
                    MinValue = 10f,
                    MaxValue = 30f,
                    Step = 0.5f,
                    Type = SelectValueType.Value,
                    Title = "Radiator temperature"
                }
            };

            // Awaits the picker screen; the result arrives when that screen closes.
            var result = await navigationService.Navigate<SelectValueViewModel, SelectValueModel, SelectValueResultModel>(valueRange);

            // Writes only to the local model, and only when the navigation returned a result.
            if (result == null)
            {
                return;
            }

            boilerInfo.SetRadiatorTemperature = result.FirstValue.Value;
        }

        private async void OnSetWaterTemperature()
        {
            // Water uses a wider, coarser range: 30 to 90 in whole degrees, (90 − 30) / 1 = 60
            // increments.
            SelectValueModel valueRange = new SelectValueModel()
            {
                FirstValue = new SelectValueModel.SelectValue()
                {
                    MinValue = 30f,
                    MaxValue = 90f,
                    Step = 1f,
                    Type = SelectValueType.Value,
                    Title = "Water temperature"
                }
            };

            var result = await navigationService.Navigate<SelectValueViewModel, SelectValueModel, SelectValueResultModel>(valueRange);

            // A null result leaves the stored water target unchanged.
            if (result == null)
            {
                return;
            }

            boilerInfo.SetWaterTemperature = result.FirstValue.Value;
        }
    }
}
