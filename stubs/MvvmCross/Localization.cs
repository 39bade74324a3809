// Stand-in for MvvmCross 5 (not served by any registry here): text provider, language binder and the resx text provider.
using System;
using System.Globalization;
using System.Resources;
using MvvmCross.Localization;
using MvvmCross.Platform;

namespace MvvmCross.Localization
{
    public interface IMvxTextProvider
    {
        string GetText(string namespaceKey, string typeKey, string name);
    }

    public interface IMvxLanguageBinder
    {
        string GetText(string key);

        string GetText(string key, params object[] args);
    }

    /// <summary>Looks keys up through the IMvxTextProvider registered in the container at the time of the call.</summary>
    public class MvxLanguageBinder : IMvxLanguageBinder
    {
        private readonly string namespaceKey;
        private readonly string typeKey;

        public MvxLanguageBinder(string namespaceKey, string typeKey)
        {
            this.namespaceKey = namespaceKey;
            this.typeKey = typeKey;
        }

        public string GetText(string key) => Mvx.Resolve<IMvxTextProvider>().GetText(namespaceKey, typeKey, key);

        public string GetText(string key, params object[] args) => string.Format(GetText(key), args);
    }
}

namespace MvvmCross.Plugins.ResxLocalization
{
    /// <summary>
    /// Reads names from one ResourceManager in CurrentLanguage (the resources are flat, so the
    /// namespace and type keys do not take part); a missing name comes back as itself.
    /// </summary>
    public class MvxResxTextProvider : IMvxTextProvider
    {
        private readonly ResourceManager resourceManager;

        public MvxResxTextProvider(ResourceManager resourceManager)
        {
            this.resourceManager = resourceManager;
        }

        public CultureInfo CurrentLanguage { get; set; } = CultureInfo.CurrentUICulture;

        public string GetText(string namespaceKey, string typeKey, string name)
            => resourceManager.GetString(name, CurrentLanguage) ?? name;
    }
}
