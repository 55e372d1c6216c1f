using System;
using System.Collections.Generic;
using Enterprise.Common.LiteContainer.ObjectProviders;

namespace Enterprise.Common.LiteContainer
{
	/// <summary>
	/// Finds registered object providers.
	/// </summary>
	public interface ILiteContainerAccessor
	{
		IEnumerable<ObjectProviderDescriptor> ObjectProviderDescriptors { get; }

		IObjectProvider GetObjectProvider(string objectIdentifier);

		IEnumerable<IObjectProvider> GetAllObjectProvidersForType(Type objectType);
	}

	/// <summary>
	/// Registers object providers; with registerNew an identifier registered already is refused.
	/// </summary>
	public interface ILiteContainerRegistrar
	{
		void Register(string objectIdentifier, Type objectType, IObjectProvider objectProvider, bool registerNew);
	}

	public interface ILiteContainerContentManager : ILiteContainerAccessor, ILiteContainerRegistrar
	{
	}

	public interface ILiteContainerSetup : ILiteContainerContentManager
	{
	}

	/// <summary>
	/// A container: registration, then OnProvidersRegistrationIsComplete, then use; disposing it
	/// disposes the objects it created.
	/// </summary>
	public interface ILiteContainer : ILiteContainerContentManager, IDisposable
	{
		event Action ProvidersRegistrationIsComplete;

		void OnProvidersRegistrationIsComplete();
	}

	public interface ILiteContainerFactory
	{
		ILiteContainer CreateContainer(string containerName);
	}

	/// <summary>
	/// Collects getters to call when the container's registration is complete.
	/// </summary>
	public interface IEagerObjectsInitializer
	{
		void Add(Action eagerObjectsGetter);
	}
}
