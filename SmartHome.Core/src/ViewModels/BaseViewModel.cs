/*
 * Base view model for the app's screens. The constructor resolves the shared services from the Mvx
 * container, then restores the interface language saved under LANGUAGE_KEY in the data container.
 * OnMenuItemSelected maps a language menu item to a culture name, applies it to the text provider
 * and saves it under the same key, so view models built later start in that language. The
 * lifecycle and back-button hooks are empty for subclasses to override. TextSource returns a new
 * binder with empty namespace and type names on every read.
 */
namespace SmartHome.Core.ViewModels
{
    using System;
    using System.Globalization;

    using MvvmCross.Core.Navigation;
    using MvvmCross.Core.ViewModels;
    using MvvmCross.Localization;
    using MvvmCross.Plugins.ResxLocalization;
    using MvvmCross.Platform.Logging;
    using MvvmCross.Platform;

    using SmartHome.Core.Abstractions;
    using SmartHome.Core.Common;
    using SmartHome.Core.Common.Enums;

    /// <summary>
    /// Представляет базовую модель представления
    /// </summary>
    public class BaseViewModel : MvxViewModel
    {
        #region Fields
        /// <summary>
        /// Управляет приложением
        /// </summary>
        protected readonly IApplicationManager applicationManager;

        /// <summary>
        /// Управляет навигацией
        /// </summary>
        protected readonly IMvxNavigationService navigationService;

        /// <summary>
        /// Управляет навигацией
        /// </summary>
        protected readonly INavigationService navigationFragmentService;

        /// <summary>
        /// Обработчик текста
        /// </summary>
        protected readonly MvxResxTextProvider textProvider;

        /// <summary>
        /// Хранилище данных
        /// </summary>
        protected readonly IDataContainer dataContainer;

        /// <summary>
        /// Лог
        /// </summary>
        protected readonly IMvxLog logger;

        /// <summary>
        /// Операция выполняется?
        /// </summary>
        private bool inProgress;

        /// <summary>
        /// Отображается?
        /// </summary>
        private bool isVisible;

        /// <summary>
        /// Изображения используют кэш?
        /// </summary>
        private bool isOffline;
        #endregion Fields

        #region Properties
        /// <summary>
        /// Операция выполняется?
        /// </summary>
        public bool InProgress
        {
            get
            {
                return this.inProgress;
            }

            set
            {
                SetProperty(ref this.inProgress, value);
            }
        }

        /// <summary>
        /// Отображается?
        /// </summary>
        protected bool IsVisible
        {
            get
            {
                return this.isVisible;
            }

            set
            {
                SetProperty(ref this.isVisible, value);
            }
        }

        /// <summary>
        /// Изображения используют кэш?
        /// </summary>
        public bool IsOffline
        {
            get
            {
                return this.isOffline;
            }

            set
            {
                this.SetProperty(ref this.isOffline, value);
            }
        }

        /// <summary>
        /// Привязка языка.
        /// </summary>
        public IMvxLanguageBinder TextSource
        {
            get
            {
                return new MvxLanguageBinder(string.Empty, string.Empty);
            }
        }
        #endregion Properties

        #region Constructors
        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="BaseViewModel"/>.
        /// </summary>
        public BaseViewModel()
        {
            // A null result from any of these resolves throws ArgumentException carrying the
            // field's name, so a view model cannot be created until every service is registered.
            this.applicationManager = Mvx.Resolve<IApplicationManager>() ?? throw new ArgumentException(nameof(applicationManager));
            this.navigationService = Mvx.Resolve<IMvxNavigationService>() ?? throw new ArgumentException(nameof(navigationService));
            this.navigationFragmentService = Mvx.Resolve<INavigationService>() ?? throw new ArgumentException(nameof(navigationFragmentService));
            // The cast uses "as", so a registered text provider of any other type also becomes
            // null and throws here, just as a missing one does.
            this.textProvider = Mvx.Resolve<IMvxTextProvider>() as MvxResxTextProvider ?? throw new ArgumentException(nameof(textProvider));
            this.dataContainer = Mvx.Resolve<IDataContainer>() ?? throw new ArgumentException(nameof(dataContainer));
            this.logger = Mvx.Resolve<IMvxLog>() ?? throw new ArgumentException(nameof(logger));

            // LANGUAGE_KEY is an instance field with an initializer, and field initializers run
            // before the constructor body, so the key is already set when this line reads it.
            var savedLanguage = this.dataContainer.GetValue(LANGUAGE_KEY);
            // When no language has been saved yet, the text provider's current language stays as
            // it is.
            if (!string.IsNullOrWhiteSpace(savedLanguage))
            {
                // The culture is replaced only when the saved name differs from the current
                // culture's Name.
                if (this.textProvider.CurrentLanguage.Name != savedLanguage)
                {
                    this.textProvider.CurrentLanguage = new CultureInfo(savedLanguage);
                }
            }
        }
        #endregion Constructors

        #region Methods
        /// <summary>
        /// The key under which OnMenuItemSelected writes the chosen culture name and which the
        /// constructor reads it back from.
        /// </summary>
        private readonly string LANGUAGE_KEY = "LanguageKey";

        /// <summary>
        /// Событие перехода в фоновый режим.
        /// </summary>
        public virtual void OnPause()
        {
        }

        /// <summary>
        /// Событие возвращения из фонового режима.
        /// </summary>
        public virtual void OnResume()
        {
        }

        /// <summary>
        /// Событие кнопки назад.
        /// </summary>
        /// <param name="backHandler">Обработчик кнопки назад</param>
        public virtual void OnBackPressed(BackHandler backHandler)
        {
        }

        /// <summary>
        /// Событие выбора пункта меню.
        /// </summary>
        /// <param name="menuItem">Пункт меню</param>
        public virtual void OnMenuItemSelected(MenuItem menuItem)
        {
            // An empty string marks "no language chosen". Any menu item that is not one of the
            // five language entries leaves it empty and is ignored below.
            string lang = string.Empty;
            if (menuItem == MenuItem.LanguageRU)
            {
                lang = "ru-ru";
            }
            else if (menuItem == MenuItem.LanguageUK)
            {
                lang = "uk-UA";
            }
            else if (menuItem == MenuItem.LanguageEN)
            {
                lang = "en-us";
            }
            else if (menuItem == MenuItem.LanguageCHS)
            {
                lang = "zh-CHS";
            }
            else if (menuItem == MenuItem.LanguageCHT)
            {
                lang = "zh-CHT";
            }

            // Only a language item gets past this check. For example, MenuItem.LanguageUK gives
            // "uk-UA", which becomes the provider's culture and is stored.
            if (!string.IsNullOrWhiteSpace(lang))
            {
                var newLanguage = new CultureInfo(lang);
                this.textProvider.CurrentLanguage = newLanguage;
                // The language is saved after it is applied, so each BaseViewModel constructed
                // afterwards restores this culture in its constructor.
                this.dataContainer.AddValue(LANGUAGE_KEY, lang);
            }
        }
        #endregion Methods
    }
}
