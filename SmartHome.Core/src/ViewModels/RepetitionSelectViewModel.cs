/*
 * Lets the user pick the weekdays on which something repeats, or NoRepetition. InitFromBundle
 * builds the eight fixed options. Initialize marks the ones passed in as parameter, or
 * NoRepetition when none match. The click handler keeps NoRepetition and the weekdays mutually
 * exclusive. Done and SelectAll close the screen and return selectedRepetionList as the result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross.Core.Navigation;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using SmartHome.Core.Common;
using SmartHome.Core.Common.Enums;
using SmartHome.Core.Models;

namespace SmartHome.Core.ViewModels
{
    public class RepetitionSelectViewModel : BaseResultViewModel<IEnumerable<DeviceTypeModel<RepetitionType>>, IEnumerable<DeviceTypeModel<RepetitionType>>>
    {
        #region Properties
        private MvxObservableCollection<RepetitionModel> repetitionList;
        /// <summary>
        /// Holds the same RepetitionModel instances as RepetitionList, so setting IsSelected on an
        /// item here updates the row shown in the list.
        /// </summary>
        private List<RepetitionModel> selectedRepetionList;

        public MvxObservableCollection<RepetitionModel> RepetitionList { get => repetitionList; set => this.SetProperty(ref this.repetitionList, value); }
        public List<RepetitionModel> SelectedRepetionList { get => selectedRepetionList; set => this.SetProperty(ref this.selectedRepetionList, value); }

        private IMvxCommand<RepetitionModel> repetitionClickCommand;
        public IMvxCommand<RepetitionModel> RepetitionClickCommand => repetitionClickCommand ?? (repetitionClickCommand = new MvxCommand<RepetitionModel>(OnRepetitionSelect));

        private IMvxCommand selectAllCommand;
        public IMvxCommand SelectAllCommand => selectAllCommand ?? (selectAllCommand = new MvxCommand(OnSelectAll));

        private IMvxCommand doneCommand;
        public IMvxCommand DoneCommand => doneCommand ?? (doneCommand = new MvxCommand(OnDone));
        #endregion

        /// <summary>
        /// The options are recreated on each call, so selection state lives only on these new
        /// instances.
        /// </summary>
        protected override void InitFromBundle(IMvxBundle parameters)
        {
            base.InitFromBundle(parameters);

            var repetition = new MvxObservableCollection<RepetitionModel>();

            repetition.Add(new RepetitionModel(RepetitionType.NoRepetition));
            repetition.Add(new RepetitionModel(RepetitionType.Monday));
            repetition.Add(new RepetitionModel(RepetitionType.Tuesday));
            repetition.Add(new RepetitionModel(RepetitionType.Wednesday));
            repetition.Add(new RepetitionModel(RepetitionType.Thursday));
            repetition.Add(new RepetitionModel(RepetitionType.Friday));
            repetition.Add(new RepetitionModel(RepetitionType.Saturday));
            repetition.Add(new RepetitionModel(RepetitionType.Sunday));

            RepetitionList = repetition;
        }

        /// <summary>
        /// Reads RepetitionList, so it needs InitFromBundle to have built the list first. Incoming
        /// items are matched by Type only; a Type with no option is skipped, and a Type given twice
        /// is added twice.
        /// </summary>
        public override Task Initialize()
        {
            SelectedRepetionList = new List<RepetitionModel>();
            if (parameter != null)
            {
                foreach (var item in parameter)
                {
                    var model = RepetitionList.FirstOrDefault(r => r.Type == item.Type);

                    if (model != null)
                    {
                        SelectedRepetionList.Add(model);
                    }
                }
            }

            // For example, a null or empty parameter, or one holding only unmatched types, leaves
            // NoRepetition selected.
            if (SelectedRepetionList.Count == 0)
            {
                SelectedRepetionList.Add(RepetitionList.FirstOrDefault(r => r.Type == RepetitionType.NoRepetition));
            }

            foreach (var item in SelectedRepetionList)
            {
                item.IsSelected = true;
            }

            return base.Initialize();
        }

        #region Private
        /// <summary>
        /// Example: with {NoRepetition} selected, tapping Monday deselects and drops NoRepetition,
        /// giving {Monday}; tapping NoRepetition with {Monday, Friday} selected deselects both and
        /// gives {NoRepetition}.
        /// </summary>
        private void OnRepetitionSelect(RepetitionModel repetitionModel)
        {
            repetitionModel.IsSelected = !repetitionModel.IsSelected;

            if (repetitionModel.IsSelected)
            {
                if (repetitionModel.Type == RepetitionType.NoRepetition)
                {
                    foreach (var repetition in selectedRepetionList)
                    {
                        repetition.IsSelected = false;
                    }
                    selectedRepetionList.Clear();
                    selectedRepetionList.Add(repetitionModel);
                }
                else
                {
                    if (selectedRepetionList.Count == 1)
                    {
                        var model = selectedRepetionList.FirstOrDefault();
                        if (model.Type == RepetitionType.NoRepetition)
                        {
                            model.IsSelected = false;
                            selectedRepetionList.Clear();
                        }
                    }

                    selectedRepetionList.Add(repetitionModel);
                }
            }
            else
            {
                // Unselecting NoRepetition only clears its flag and leaves it in the list;
                // unselecting the last weekday leaves the list empty.
                if (repetitionModel.Type != RepetitionType.NoRepetition)
                {
                    selectedRepetionList.Remove(repetitionModel);
                }
            }
        }

        /// <summary>
        /// Replaces the list with the seven weekdays and closes at once, without changing any
        /// item's IsSelected flag.
        /// </summary>
        private void OnSelectAll()
        {
            selectedRepetionList.Clear();
            selectedRepetionList.AddRange(repetitionList.Where(r => r.Type != RepetitionType.NoRepetition));
            OnDone();
        }

        private void OnDone()
        {
            // The list itself is passed as the close result; nothing is copied.
            Mvx.Resolve<IMvxNavigationService>().Close(this, selectedRepetionList);
        }
        #endregion
    }
}
