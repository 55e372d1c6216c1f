/*
 * Stores a settings subset as named values under a registry key in the HKLM 32-bit view, one value
 * per public instance property. Loading checks whether the key exists and defers building the
 * object: it creates an instance with default values, reads each property through a per-type value
 * storage and assigns the values found. Saving writes each property back the same way. A
 * per-instance lock serializes reads and writes, and deletion is not supported.
 */
namespace Enterprise.Configuration.Storage
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Security;
    using Enterprise.Common;
    using Enterprise.Common.Helpers;
    using Enterprise.Common.Logging;
    using Microsoft.Win32;

    public sealed class RegistryConfigurationStorage : ISubsetStorage
    {
        private readonly string _registryPath;
        private readonly IObjectCreator _objectCreator;
        private readonly IComponentLogger _logger;
        private readonly object _syncLock = new object();

        /// <summary>
        /// Only string, int, long and bool properties are covered; any other property type makes
        /// the dictionary lookup in GetRegistryStorage throw KeyNotFoundException.
        /// </summary>
        private readonly Dictionary<Type, IRegistryValueStorage> _registryValueStorages = new Dictionary<Type, IRegistryValueStorage>
        {
            { typeof(string), new StringRegistryValueCodec() },
            { typeof(int), new IntRegistryValueStorage() },
            { typeof(long), new LongRegistryValueStorage() },
            { typeof(bool), new BooleanRegistryValueStorage() },
        };

        public RegistryConfigurationStorage(string registryPath, Type settingsType, IObjectCreator objectCreator, IComponentLogger logger)
        {
            _objectCreator = objectCreator;
            _logger = logger;
            SettingsType = settingsType;
            _registryPath = registryPath;
        }

        public Type SettingsType { get; }

        public SubsetLoadingResult Load()
        {
            // The key-existence check runs immediately, while the lambda that builds the object
            // runs only when the result asks for it.
            return new SubsetLoadingResult(RegistryContainsSubset(), () =>
            {
                var result = _objectCreator.CreateObjectWithDefaultValues(SettingsType);
                var properties = result.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public);
                var propertyValues = this.GetPropertiesValues(properties);

                // Properties the value storages did not report keep the defaults set by
                // CreateObjectWithDefaultValues.
                foreach (var propertyInfo in properties.Where(propertyValues.ContainsKey))
                {
                    // Catches a value storage that produced a value whose runtime type does not
                    // fit the property.
                    Guard.CheckInvariant(propertyInfo.PropertyType.IsInstanceOfType(propertyValues[propertyInfo]), "Type " + propertyInfo.PropertyType + " cannot be stored in registry");
                    propertyInfo.SetValue(result, propertyValues[propertyInfo], null);
                }

                return result;
            });
        }

        public void Save(object subset)
        {
            var properties = new Dictionary<PropertyInfo, object>();

            // Saves the same public instance properties that Load reads, including inherited
            // ones.
            foreach (var propertyInfo in subset.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public))
            {
                properties[propertyInfo] = propertyInfo.GetValue(subset, null);
            }

            this.SetPropertiesValues(properties);
        }

        public void Delete()
        {
            throw new NotSupportedException();
        }

        private void SetPropertiesValues(IDictionary<PropertyInfo, object> propertiesValues)
        {
            Guard.CheckNotNull(propertiesValues, nameof(propertiesValues));

            lock (_syncLock)
            {
                // Creates the key when missing; every value is written through this single handle.
                using (var subKey = RegistryHelper.CreateSubKeyInHklm32(_registryPath, RegistryKeyPermissionCheck.Default))
                {
                    foreach (var propertyValue in propertiesValues)
                    {
                        this.GetRegistryStorage(propertyValue.Key.PropertyType).Store(propertyValue.Value, subKey, propertyValue.Key.Name);
                    }
                }
            }
        }

        private IDictionary<PropertyInfo, object> GetPropertiesValues(PropertyInfo[] properties)
        {
            Guard.CheckNotNull(properties, nameof(properties));

            var result = new Dictionary<PropertyInfo, object>();

            lock (_syncLock)
            {
                // Opened read-only, at the same path and view that RegistryContainsSubset checks.
                using (var subKey = RegistryHelper.OpenSubKeyInHklm32(_registryPath, false))
                {
                    foreach (var propertyInfo in properties)
                    {
                        // A value storage reports a found value through the callback; properties
                        // it never reports stay out of the result.
                        this.GetRegistryStorage(propertyInfo.PropertyType).Load(subKey, propertyInfo.Name, propertyInfo, value => result[propertyInfo] = value);
                    }
                }
            }

            return result;
        }

        private IRegistryValueStorage GetRegistryStorage(Type valueType)
        {
            return _registryValueStorages[valueType];
        }

        private bool RegistryContainsSubset()
        {
            try
            {
                using (var key = RegistryHelper.OpenSubKeyInHklm32(_registryPath, false))
                {
                    // A missing key yields null, which reads as no subset stored.
                    return key != null;
                }
            }
            catch (SecurityException securityException)
            {
                // Logs the current login and path for diagnosis, then rethrows so the caller still
                // sees the SecurityException.
                _logger.WriteException("User " + UserLoginExtractor.GetCurrentWindowsIdentityLogin() + " has no access to registry path HKLM\\" + _registryPath + " in 32-bit view", securityException);
                throw;
            }
        }
    }
}
