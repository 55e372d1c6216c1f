/*
 * Derives a settings file path from a type name. It drops one leading I, then a trailing Settings
 * and then a trailing Subset, and finally appends the .config extension under the storage path.
 */
using System;
using System.IO;
using Enterprise.Common;

namespace Enterprise.Configuration.Storage
{
    public static class SettingsFileStorageHelper
    {
        private const string StrippedPrefix = "I";
        private static readonly string[] StrippedSuffixes = {"Settings", "Subset"};
        private const string ConfigFileExtension = ".config";

        public static string GetConfigurationFileName(Type settingsType, string storagePath)
        {
            var name = settingsType.Name;

            name = name.StartsWith(StrippedPrefix, StringComparison.Ordinal)
                ? name.Substring(StrippedPrefix.Length)
                : name;

            // Suffixes are tried once each in order: ISmtpSettings gives Smtp.config, while
            // IMailSettingsSubset gives MailSettings.config, because Settings is checked before
            // Subset is removed.
            foreach (var strippedSuffix in StrippedSuffixes)
            {
                name = name.EndsWith(strippedSuffix, StringComparison.Ordinal)
                    ? name.Substring(0, name.LastIndexOf(strippedSuffix, StringComparison.Ordinal))
                    : name;
            }

            return Path.Combine(storagePath, name + ConfigFileExtension);
        }
    }
}
