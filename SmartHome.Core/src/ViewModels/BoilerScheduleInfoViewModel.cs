/*
 * Shows the heating schedule of one boiler. InitFromBundle reads the BoilerInfo passed in
 * navigation, asks IBoilerService for its schedule, then hands the result to UpdateTime.
 * UpdateTime spreads the schedule's day entries over seven bindable day properties. The scenario
 * list is a fixed set built in the constructor, and SelectedScenarios is set from the loaded
 * schedule. Until the service call completes, ScheduleInfo and every day property stay null, so
 * the view must accept empty values when it first appears.
 */
using System;
using System.Collections.Generic;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using SmartHome.Boiler.Abstractions;
using SmartHome.Boiler.Common.Enums;
using SmartHome.Boiler.Models;
using SmartHome.Core.Abstractions;
using SmartHome.Core.Abstractions.Models;
using SmartHome.Core.Common.Enums;
using SmartHome.Core.Models;

namespace SmartHome.Core.ViewModels
{
    public class BoilerScheduleInfoViewModel : BaseViewModel
    {
        private readonly IBoilerService boilerService;

        #region Variables
        /// <summary>
        /// Used only as the key for the schedule request and not exposed for binding.
        /// </summary>
        private BoilerInfo boilerInfo;
        private ScheduleInfo scheduleInfo;

        /// <summary>
        /// Fixed in the constructor and exposed read-only through ScenariosList, so no change
        /// notification is ever raised for it.
        /// </summary>
        private List<ScenarioModel> scenariosList;
        private ScenarioModel selectedScenarios;

        /// <summary>
        /// Filled by UpdateTime from the matching entries of ScheduleInfo.Days; a day with no entry
        /// keeps its previous value, which is null on first load.
        /// </summary>
        private ScheduleDayInfo monday;
        private ScheduleDayInfo tuesday;
        private ScheduleDayInfo wednesday;
        private ScheduleDayInfo thursday;
        private ScheduleDayInfo friday;
        private ScheduleDayInfo suturday;
        private ScheduleDayInfo sunday;
        #endregion

        #region Properties
        public ScheduleInfo ScheduleInfo { get => scheduleInfo; set => this.SetProperty(ref this.scheduleInfo, value); }

        public IEnumerable<ScenarioModel> ScenariosList => scenariosList;
        public ScenarioModel SelectedScenarios { get => selectedScenarios; set => this.SetProperty(ref this.selectedScenarios, value); }

        public ScheduleDayInfo Monday { get => monday; set => this.SetProperty(ref this.monday, value); }
        public ScheduleDayInfo Tuesday { get => tuesday; set => this.SetProperty(ref this.tuesday, value); }
        public ScheduleDayInfo Wednesday { get => wednesday; set => this.SetProperty(ref this.wednesday, value); }
        public ScheduleDayInfo Thursday { get => thursday; set => this.SetProperty(ref this.thursday, value); }
        public ScheduleDayInfo Friday { get => friday; set => this.SetProperty(ref this.friday, value); }
        public ScheduleDayInfo Suturday { get => suturday; set => this.SetProperty(ref this.suturday, value); }
        public ScheduleDayInfo Sunday { get => sunday; set => this.SetProperty(ref this.sunday, value); }

        private IMvxCommand<ScheduleDayInfo> setTimeCommand;
        /// <summary>
        /// Created on first access and then cached, so bindings always see the same command
        /// instance.
        /// </summary>
        public IMvxCommand<ScheduleDayInfo> SetTimeCommand => setTimeCommand ?? (setTimeCommand = new MvxCommand<ScheduleDayInfo>(OnSetTime));
        #endregion

        public BoilerScheduleInfoViewModel(IBoilerService boilerService)
        {
            this.boilerService = boilerService ?? throw new ArgumentNullException(nameof(boilerService));

            // This order is the enumeration order of ScenariosList.
            scenariosList = new List<ScenarioModel> { new ScenarioModel(ScenariosType.Absence), new ScenarioModel(ScenariosType.ComfortLevel1), new ScenarioModel(ScenariosType.EnergySaving), new ScenarioModel(ScenariosType.ComfortLevel2) };
        }

        /// <summary>
        /// Declared async void, so the caller does not wait; everything after the await runs only
        /// when the schedule request completes, which may be after the view is shown.
        /// </summary>
        protected override async void InitFromBundle(IMvxBundle parameters)
        {
            base.InitFromBundle(parameters);

            boilerInfo = parameters.Read<BoilerInfo>();

            ScheduleInfo = await boilerService.GetScheduleByBoilerAsync(boilerInfo);

            // Set only when a schedule was returned; UpdateTime also checks for null.
            if (scheduleInfo != null)
                SelectedScenarios = new ScenarioModel(scheduleInfo.Scenario);

            UpdateTime();
        }

        private void UpdateTime()
        {
            if (scheduleInfo != null)
            {
                // If a day occurs twice in Days, the later entry wins; a DayType value matched by
                // no case is ignored.
                foreach (var day in scheduleInfo.Days)
                {
                    switch (day.Day)
                    {
                        case DayType.Monday:
                            Monday = day;
                            break;

                        case DayType.Tuesday:
                            Tuesday = day;
                            break;

                        case DayType.Wednesday:
                            Wednesday = day;
                            break;

                        case DayType.Thursday:
                            Thursday = day;
                            break;

                        case DayType.Friday:
                            Friday = day;
                            break;

                        case DayType.Suturday:
                            Suturday = day;
                            break;

                        case DayType.Sunday:
                            Sunday = day;
                            break;
                    }
                }
            }
        }

        #region Private
        private void OnSetTime(ScheduleDayInfo day)
        {
        }
        #endregion
    }
}
