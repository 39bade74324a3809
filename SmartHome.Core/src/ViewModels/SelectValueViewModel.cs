using MvvmCross.Core.Navigation;
using MvvmCross.Core.ViewModels;
using SmartHome.Core.Models;
using System;
using System.Collections.Generic;

namespace SmartHome.Core.ViewModels
{
    /// <summary>
    /// Shows the values from FirstValue's range as strings and closes with the picked value; when
    /// Model.SecondValue is set, a second pick supplies SecondValue.
    /// </summary>
    public class SelectValueViewModel : MvxViewModel<SelectValueModel, SelectValueResultModel>
    {
        public const string FIRST_VALUE = "FirstValueKey";
        public const string SECOND_VALUE = "SecondValueKey";

        private readonly IMvxNavigationService navigationService;
        private SelectValueModel model;
        private IEnumerable<string> values;
        private string selectedValue;
        private IMvxCommand selectItemCommand;

        public SelectValueModel Model
        {
            get => this.model;
            set => SetProperty(ref this.model, value);
        }

        public IEnumerable<string> Values
        {
            get => this.values;
            set => SetProperty(ref this.values, value);
        }

        public string SelectedValue
        {
            get => this.selectedValue;
            set => SetProperty(ref this.selectedValue, value);
        }

        public IMvxCommand SelectItemCommand => this.selectItemCommand ?? (
            this.selectItemCommand = new MvxCommand<string>(value => OnSelectValue(value)));

        public SelectValueViewModel(IMvxNavigationService navigationService)
        {
            this.navigationService = navigationService ?? throw new ArgumentNullException(nameof(navigationService));
        }

        public override void Prepare(SelectValueModel parameter)
        {
            this.Model = parameter;

            var valueList = new List<string>();
            // Both ends are inclusive: Min 16, Max 18, Step 0.5 gives 16, 16.5, 17, 17.5, 18. A
            // Step of zero or below never ends the loop.
            for (float current = this.model.FirstValue.MinValue; current <= this.model.FirstValue.MaxValue; current += this.model.FirstValue.Step)
            {
                // The text follows the current culture, and OnSelectValue parses it back with that
                // same culture.
                valueList.Add(current.ToString());
            }

            this.Values = valueList;
        }

        private async void OnSelectValue(string valueString)
        {
            // Text that does not parse as a float is ignored and the view stays open.
            if (float.TryParse(valueString, out float newValue))
            {
                var result = new SelectValueResultModel();

                if (this.model.SecondValue != null)
                {
                    // The inner picker offers SecondValue's range; its FirstValue is copied into this
                    // result's SecondValue.
                    var innerResult = await navigationService.Navigate<SelectValueViewModel, SelectValueModel, SelectValueResultModel>(new SelectValueModel { FirstValue = this.model.SecondValue });
                    if (innerResult == null)
                    {
                        return;
                    }

                    result.SecondValue = innerResult.FirstValue;
                }

                result.FirstValue = newValue;

                await this.navigationService.Close(this, result);
            }
        }
    }
}
