namespace Enterprise.Common.Localizing
{
    /// <summary>
    /// Provides a set of constant values for localization.
    /// </summary>
    public static class LocalizingConstants
    {
        /// <summary>
        /// Gets the name of Chinese culture.
        /// </summary>
        public const string GeneralChineseCulture = "zh";

        /// <summary>
        /// Gets the name of Simplified Chinese culture.
        /// </summary>
        public const string SimplifiedChineseCultureName = "zh-cn";

        /// <summary>
        /// Gets the name of Traditional Chinese culture.
        /// </summary>
        public const string TraditionalChineseCultureName = "zh-tw";
    }
}
