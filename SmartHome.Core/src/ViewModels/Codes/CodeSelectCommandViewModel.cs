/*
 * Lets the user pick one entry from the unknown codes passed in as the parameter and returns it as
 * the result when the screen closes. Save has no effect until a code is selected.
 */
using System;
using System.Collections.Generic;
using MvvmCross.Core.Navigation;
using MvvmCross.Core.ViewModels;
using SmartHome.Core.Abstractions;
using SmartHome.Core.Models;

namespace SmartHome.Core.ViewModels.Codes
{
	public class CodeSelectCommandViewModel : BaseResultViewModel<IEnumerable<UnknownCodeModel>, UnknownCodeModel>
	{
		private MvxObservableCollection<UnknownCodeModel> codes;
		public MvxObservableCollection<UnknownCodeModel> Codes
		{
			get
			{
				return codes;
			}
			set
			{
				SetProperty(ref codes, value);
			}
		}

		private UnknownCodeModel selectedCode;
		public UnknownCodeModel SelectedCode
		{
			get
			{
				return selectedCode;
			}
			set
			{
				SetProperty(ref selectedCode, value);
			}
		}

		private IMvxCommand saveCommand;
		public IMvxCommand SaveCommand
		{
			get
			{
				return saveCommand = saveCommand ?? new MvxCommand(OnSaveClick);
			}
		}

		private readonly ITlsManager tlsManager;

		private readonly IDataProvider dataProvider;

		public CodeSelectCommandViewModel(ITlsManager tlsManager, IDataProvider dataProvider)
		{
			this.tlsManager = tlsManager ?? throw new ArgumentNullException(nameof(tlsManager));
			this.dataProvider = dataProvider ?? throw new ArgumentNullException(nameof(dataProvider));
		}

		protected override void InitFromBundle(IMvxBundle parameters)
		{
			base.InitFromBundle(parameters);

			// A null parameter leaves Codes null.
			if (parameter != null)
			{
				// Assigned to the field rather than the property, so no change notification is
				// raised here.
				codes = new MvxObservableCollection<UnknownCodeModel>(parameter);
			}
		}

		private async void OnSaveClick()
		{
			if (selectedCode != null)
			{
                // The navigation service is resolved from the container at click time, and the
                // selected code is handed back as this view model's result.
                await MvvmCross.Platform.Mvx.Resolve<IMvxNavigationService>().Close(this, selectedCode);
			}
		}
	}
}
