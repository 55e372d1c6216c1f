/*
 * Creates an ISubsetStorage for a settings type, and this contract has no method for asking
 * whether the type is supported.
 */
namespace Enterprise.Configuration.Storage
{
    using System;

    public interface ISubsetTypeUnawareStorageFactory
    {
        ISubsetStorage CreateSubsetStorage(Type settingsType);
    }
}
