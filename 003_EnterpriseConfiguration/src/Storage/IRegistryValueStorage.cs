/*
 * Internal by default, since no access modifier is given; Store writes a value under a named
 * registry entry, and Load hands the value it reads to a continuation instead of returning it.
 */
namespace Enterprise.Configuration.Storage
{
    using System;
    using System.Reflection;
    using Microsoft.Win32;

    interface IRegistryValueStorage
    {
        void Store(object value, RegistryKey key, string name);
        void Load(RegistryKey key, string name, PropertyInfo propertyInfo, Action<object> valueLoadedContinuation);
    }
}
