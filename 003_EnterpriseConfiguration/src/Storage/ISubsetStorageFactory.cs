/*
 * A storage factory that can also say whether it handles a given settings type.
 */
namespace Enterprise.Configuration.Storage
{
    using System;

    public interface ISubsetStorageFactory : ISubsetTypeUnawareStorageFactory
    {
        bool CanHandleSubsetType(Type settingsType);
    }
}
