/*
 * Loads a subset by type from storage created for that type, and gives the storage a factory for a
 * default subset. The default comes from a two-step chain: the settable DefaultSubsetsProvider
 * first, then a metadata-based provider that accepts any type.
 */
using System;
using Enterprise.Configuration.ClientHolder.Interfaces;
using Enterprise.Configuration.Storage;
using Enterprise.Common.Patterns;
using Enterprise.Configuration.Persistence;

namespace Enterprise.Configuration.Loader
{
	public sealed class SubsetInstantiator : ISubsetLoader, IDefaultSubsetProvider
	{
		private readonly ISubsetTypeUnawareStorageFactory _storageFactory;
		private readonly ISubsetTypeManager _subsetTypeManager;

		public SubsetInstantiator(ISubsetTypeUnawareStorageFactory storageFactory, ISubsetTypeManager typeManager)
		{
			_storageFactory = storageFactory;
			_subsetTypeManager = typeManager;
			// Starts with a provider that handles nothing, so until another is set, defaults fall
			// through to the metadata-based provider.
			DefaultSubsetsProvider = new NoSubsetProvider();
		}

		public ISubsetsProvider DefaultSubsetsProvider { private get; set; }

		public object LoadSubset(Type subsetInterfaceType)
		{
			ISubsetStorage storage = _storageFactory.CreateSubsetStorage(subsetInterfaceType);

			// The default is built lazily; the storage decides whether to call the factory.
			return storage.Load(() => CreateDefaultSubset(subsetInterfaceType));
		}

		public object CreateDefaultSubset(Type type)
		{
			// The chain is rebuilt on each call, so a provider assigned later is picked up.
			var subsetsProviderChain = new FirstHandlingAggregatingHandler<Type, object>(
				DefaultSubsetsProvider,
				new MetadataBasedDefaultSubsetProvider(_subsetTypeManager));
			
			return subsetsProviderChain.Handle(type);
		}
	}

}
