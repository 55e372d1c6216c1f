/*
 * Exposes feature switches and tuning values that depend on the presence or content of files
 * beside the product binaries. A reactive_tests.enabler file, checked once at type initialization,
 * picks the mode. With it, every value is read from disk on each access. Without it, the Func
 * values go through a cache with a ten-minute lifetime, and the JSON-log and URL-parser properties
 * keep the value read at startup.
 */
using System;

using Enterprise.Common.Utilities;

namespace Enterprise.Common
{
    public static class SpecialBehaviourInfoProvider
    {
        private const string NoKasUrlParserEnablerName = "no_kas_url_parser.enabler";
        private const string DisableOsslFolderCleanerEnablerName = "disable_ossl_folder_cleaner.enabler";
        private const string JsonLogDisablerName = "disable_json_log.enabler";

        /// <summary>
        /// Static initializers run in textual order, so this has to stay above the Func fields:
        /// GetEnablerValue reads it, and it would still be false if declared below them.
        /// </summary>
        private static readonly bool IsReactiveTestsEnabled = IsEnablerExist("reactive_tests.enabler");

        public static readonly Func<bool> IsKeywordTimeoutOverriden = GetEnablerValue(() => IsEnablerExist("keyword_timeout.enabler"));
        public static readonly Func<bool> IsCytazoDiscoveryOff = GetEnablerValue(() => IsEnablerExist("cytazo_discovery.disabler"));
        public static readonly Func<TimeSpan> KeywordTimeout = GetEnablerValue(() => SpecialBehaviourFileExistsChecker.GetTimeSpanOrDefault("keyword_timeout.enabler", TimeSpan.FromSeconds(1)));
        public static readonly Func<bool> IsVerboseLoggingForTestsEnabled = GetEnablerValue(() => IsEnablerExist("verbose_logging_for_tests.enabler"));
        public static readonly Func<bool> IsGrpcVerboseLoggingEnabled = GetEnablerValue(() => IsEnablerExist("verbose_logging_for_grpc.enabler"));
        public static readonly Func<TimeSpan> InitialDelayBetweenSubsetLoadAttempts = GetEnablerValue(() => SpecialBehaviourFileExistsChecker.GetTimeSpanOrDefault("initial_delay_between_subset_load_attempts.enabler", TimeSpan.FromMinutes(1)));
        public static readonly Func<TimeSpan> MaxDelayBetweenSubsetLoadAttempts = GetEnablerValue(() => SpecialBehaviourFileExistsChecker.GetTimeSpanOrDefault("max_delay_between_subset_load_attempts.enabler", TimeSpan.FromHours(6)));

        /// <summary>
        /// Read once at type initialization; outside reactive-test mode these are the values the
        /// properties return for the life of the process.
        /// </summary>
        private static readonly bool CachedIsKasUrlParserDisabled = IsEnablerExist(NoKasUrlParserEnablerName);
        private static readonly bool CachedIsJsonLogDisabled = IsEnablerExist(JsonLogDisablerName);

        public static bool IsJsonLogDisabled => IsEnablerExistOrCached(JsonLogDisablerName, CachedIsJsonLogDisabled);

        public static bool IsKasUrlParserDisabled => IsEnablerExistOrCached(NoKasUrlParserEnablerName, CachedIsKasUrlParserDisabled);

        /// <summary>
        /// The fallback argument is evaluated on every access, so this switch checks the disk each
        /// time in both modes.
        /// </summary>
        public static bool IsOsslFolderCleanerDisabled => IsEnablerExistOrCached(DisableOsslFolderCleanerEnablerName, IsEnablerExist(DisableOsslFolderCleanerEnablerName));

        private static bool IsEnablerExistOrCached(string enabler, bool cachedValue)
        {
            if (!IsReactiveTestsEnabled)
            {
                return cachedValue;
            }
            return IsEnablerExist(enabler);
        }

        private static bool IsEnablerExist(string enabler)
        {
            return SpecialBehaviourFileExistsChecker.DoesFileExistInProductBinaryDirectory(enabler);
        }

        private static Func<TValue> GetEnablerValue<TValue>(Func<TValue> readEnablerValue)
        {
            if (IsReactiveTestsEnabled)
            {
                return readEnablerValue;
            }
            // Each value is read through a cached provider with a ten-minute lifetime, taken from
            // a new CurrentTimeProvider.
            var enablerValueCache = CachedValueProviderFactory.CreateItemProvider(
                readEnablerValue, new CurrentTimeProvider(), TimeSpan.FromMinutes(10));
            return () => enablerValueCache.GetValue();
        }
    }
}
