/*
 * Serves subset storage requests by asking the resolver which type-unaware factory handles each
 * subset type. It logs that choice at verbose level and delegates creation to the chosen factory.
 */
using System;
using Enterprise.Common;
using Enterprise.Common.Logging;
using Enterprise.Configuration.Storage;

namespace Enterprise.Configuration
{
	public sealed class SubsetStorageFactoryResolverAdapter : ISubsetStorageFactory, ISubsetTypeUnawareStorageFactory
	{
		private readonly ISubsetStorageFactoryResolver _resolver;
		private readonly IComponentLogger _logger;
		
		public SubsetStorageFactoryResolverAdapter(ISubsetStorageFactoryResolver resolver, IComponentLogger logger)
		{
			_resolver = resolver;
			_logger = logger;
		}
		
		public ISubsetStorage CreateSubsetStorage(Type settingsType)
		{
			ISubsetTypeUnawareStorageFactory factory = _resolver.Resolve(settingsType);
			
			_logger.WriteVerbose($"Factory {factory.GetType().Name} will be used to loading subset {settingsType.FullName}.");
			
			return factory.CreateSubsetStorage(settingsType);
		}

		public bool CanHandleSubsetType(Type settingsType)
		{
			// Any type is accepted here; choosing a factory is left to the resolver in
			// CreateSubsetStorage.
			return true;
		}
	}
}
