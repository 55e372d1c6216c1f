/*
 * Base for per-type registry value storages. Store passes the value through Encode and writes it
 * under the given name, using the registry kind fixed at construction. Load decodes the stored
 * value and hands it to the continuation only when that name exists on the key. Subclasses
 * override Encode and Decode to convert between the setting's type and the raw registry value.
 */
using System;
using System.Linq;
using System.Reflection;
using Microsoft.Win32;

namespace Enterprise.Configuration.Storage
{
    internal abstract class RegistryValueStorage : IRegistryValueStorage
    {
        private readonly RegistryValueKind _valueKind;

        protected RegistryValueStorage(RegistryValueKind valueKind)
        {
            _valueKind = valueKind;
        }

        public void Store(object value, RegistryKey key, string name)
        {
            key.SetValue(name, Encode(value), _valueKind);
        }

        public void Load(RegistryKey key, string name, PropertyInfo propertyInfo, Action<object> valueLoadedContinuation)
        {
            // A missing name leaves the continuation uncalled, so the caller's current value stays
            // as it is.
            if (ValuePresentInStore(key, name))
            {
                var storedValue = key.GetValue(name);
                if (storedValue == null) throw new InvalidOperationException();

                valueLoadedContinuation(Decode(storedValue));
            }
        }

        protected virtual object Encode(object value)
        {
            return value;
        }

        protected virtual object Decode(object storedValue)
        {
            return storedValue;
        }

        private static bool ValuePresentInStore(RegistryKey key, string name)
        {
            return key.GetValueNames().Contains(name);
        }
    }
}
