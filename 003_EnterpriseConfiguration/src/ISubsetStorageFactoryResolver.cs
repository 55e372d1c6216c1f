/*
 * Picks the storage factory to use for a given settings type.
 */
using System;
using Enterprise.Configuration.Storage;

namespace Enterprise.Configuration
{
	public interface ISubsetStorageFactoryResolver
	{
		ISubsetTypeUnawareStorageFactory Resolve(Type settingsType);
	}
}
