namespace Enterprise.Common.Localizing
{
    using System;
    using System.Globalization;
    using System.Reflection;

    /// <summary>
    /// Provides a factory fo resource binder which load resources by a rule from a certain assembly.
    /// </summary>
    public class LocalizableResourceProviderFactory : ResourceProviderFactoryBase
    {
        /// <summary>
        /// The default language name.
        /// </summary>
        public const string DefaultLanguageName = "ru";

        /// <summary>
        /// The separator between resource name and language.
        /// </summary>
        public const string LanguageSeparator = "_";

        /// <summary>
        /// The fallback language used when the requested localized resources do not exist.
        /// </summary>
        private const string DefaultLocalization = "en";

        /// <summary>
        /// Creates a new <see cref="LocalizableResourceProviderFactory"/>.
        /// </summary>
        /// <param name="baseName">Name prefix of the loading resources.</param>
        /// <param name="resourceAssembly">Assembly which defines the location of loading resources.</param>
        public LocalizableResourceProviderFactory(string baseName, Assembly resourceAssembly)
            : base(baseName, resourceAssembly)
        {
        }

        /// <summary>
        /// Gets the language code of an appropriate culture for usage with resource binder.
        /// * The <paramref name="cultureInfo"/>'s language code.
        /// * For Chinese: 'cn' for Simplified Chinese, 'zhhant' for others.
        /// </summary>
        /// <param name="cultureInfo">Information about the language and country/region.</param>
        /// <returns>Language code of an appropriate culture for usage with resource binder.</returns>
        public static string GetLanguageCode(CultureInfo cultureInfo)
        {
            const string chineseLegacyLanguageCode = "zh";
            const string simplifiedChineseLegacyCultureName = "zh-cn";

            SimpleGuard.CheckNotNull(cultureInfo, "cultureInfo");

            var languageCode = cultureInfo.TwoLetterISOLanguageName;

            var isChinese = string.Equals(
                languageCode, chineseLegacyLanguageCode, StringComparison.OrdinalIgnoreCase);

            if (!isChinese)
            {
                return languageCode;
            }

            var isSimplifiedChinese =
                string.Equals(cultureInfo.Name, simplifiedChineseLegacyCultureName, StringComparison.OrdinalIgnoreCase);

            if (!isSimplifiedChinese)
            {
                return "zhhant";
            }

            return "cn";
        }

        /// <summary>
        /// Gets the resource name of the default resource binder.
        /// </summary>
        /// <param name="cultureInfo">Information about the language and country/region.</param>
        /// <returns>The resource name.</returns>
        protected override string GetResourceManagerName(CultureInfo cultureInfo)
        {
            if (cultureInfo.TwoLetterISOLanguageName == DefaultLanguageName)
            {
                return DefaultResourceManagerName;
            }

            var localizedResourceManagerName = GetLocalizedManagerName(GetLanguageCode(cultureInfo));
            if (HasResourceManager(localizedResourceManagerName))
            {
                return localizedResourceManagerName;
            }

            var defaultLocalizedResourceManagerName = GetLocalizedManagerName(DefaultLocalization);
            if (!HasResourceManager(defaultLocalizedResourceManagerName))
            {
                return DefaultResourceManagerName;
            }

            return defaultLocalizedResourceManagerName;
        }

        private bool HasResourceManager(string resourceManagerName)
        {
            var manifestResourceName = resourceManagerName + ".resources";

            return Array.Exists(
                ResourceAssembly.GetManifestResourceNames(),
                item => item == manifestResourceName);
        }

        private string GetLocalizedManagerName(string languageCode)
        {
            return DefaultResourceManagerName + LanguageSeparator + languageCode;
        }
    }
}
