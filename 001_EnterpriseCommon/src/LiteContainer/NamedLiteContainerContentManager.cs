/*
 * Prefixes every identifier with a container name, so several managers can share one underlying
 * manager without clashing: both Register and GetObjectProvider prepend the name, and "Db" in
 * container "A" is stored as "ADb". The descriptor list and type lookups are not filtered by name
 * and return entries under every prefix.
 */
using System;
using System.Collections.Generic;
using Enterprise.Common.LiteContainer.ObjectProviders;

namespace Enterprise.Common.LiteContainer
{
	public sealed class NamedLiteContainerContentManager : ILiteContainerContentManager
	{
		readonly ILiteContainerContentManager _container;
		readonly string _containerName;

		public NamedLiteContainerContentManager(ILiteContainerContentManager container, string containerName)
		{
			AdvancedGuard.CheckValuesNotNull(new {container, containerName});
			_container = container;
			_containerName = containerName;
		}

		public IEnumerable<ObjectProviderDescriptor> ObjectProviderDescriptors => _container.ObjectProviderDescriptors;

		public IObjectProvider GetObjectProvider(string objectIdentifier)
		{
			return _container.GetObjectProvider(GetObjectIdentifier(objectIdentifier));
		}

		public IEnumerable<IObjectProvider> GetAllObjectProvidersForType(Type objectType)
		{
			return _container.GetAllObjectProvidersForType(objectType);
		}

		public void Register(string objectIdentifier, Type objectType, IObjectProvider objectProvider, bool registerNew)
		{
			_container.Register(GetObjectIdentifier(objectIdentifier), objectType, objectProvider, registerNew);
		}

		string GetObjectIdentifier(string objectIdentifier)
		{
			// No separator is inserted, so name "A" with identifier "BC" and name "AB" with
			// identifier "C" both give "ABC".
			return _containerName + objectIdentifier;
		}
	}
}
