/*
 * Opens and creates keys under HKEY_LOCAL_MACHINE through the 32-bit registry view, so a 64-bit
 * process sees the same keys a 32-bit process would. It also reads values as strings, falling back
 * to null or a default. The caller owns and must dispose every RegistryKey returned.
 */
using Microsoft.Win32;

namespace Enterprise.Common.Helpers
{
    public static class RegistryHelper
    {
        public static RegistryKey LocalMachine32
        {
            // Each read opens a new base key, and the caller must dispose it.
            get { return RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32); }
        }

        public static RegistryKey OpenSubKeyInHklm32(string keyPath, bool writable = false)
        {
            // The subkey has its own handle, so it stays usable after the base key is disposed.
            // The result is null when the key does not exist.
            using (var base32Key = LocalMachine32)
            {
                return base32Key.OpenSubKey(keyPath, writable);
            }
        }

        public static RegistryKey CreateSubKeyInHklm32(string keyPath, RegistryKeyPermissionCheck permissionCheck = RegistryKeyPermissionCheck.Default)
        {
            using (var base32Key = LocalMachine32)
            {
                return base32Key.CreateSubKey(keyPath, permissionCheck);
            }
        }

        public static RegistryKey OpenOrCreateSubKey(RegistryKey rootHive, string keyPath, bool writable = false)
        {
            // The key is opened with the requested writability. When it is missing, CreateSubKey
            // creates it and returns it writable, whatever writable was.
            return rootHive.OpenSubKey(keyPath, writable) ?? rootHive.CreateSubKey(keyPath);
        }

        public static string GetValue(RegistryKey rootHive, string keyName, string valueName)
        {
            using (var hkeyRoot = rootHive.OpenSubKey(keyName))
            {
                // Returns null when the key or the value is missing. Non-string data is converted
                // with ToString, so a DWORD of 1 gives "1".
                return hkeyRoot?.GetValue(valueName)?.ToString();
            }
        }

        public static string GetValue(RegistryKey rootHive, string keyName, string valueName, string defaultValue)
        {
            using (var hkeyRoot = rootHive.OpenSubKey(keyName))
            {
                var hklmKeyValue = hkeyRoot?.GetValue(valueName)?.ToString();

                // An empty string also falls back to defaultValue, not only a missing value.
                return string.IsNullOrEmpty(hklmKeyValue) ? defaultValue : hklmKeyValue;
            }
        }
    }
}
