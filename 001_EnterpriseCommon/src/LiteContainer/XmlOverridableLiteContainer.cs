/*
 * Lets a Spring XML context replace objects of a wrapped container. If the file exists in the
 * Spring container directory, a Spring application context is built from it, with a
 * SpringObjectProvider over this container and the name csObjectProvider handed to the factory, so
 * that XML definitions can reach container objects. GetObjectProvider asks the Spring context for
 * any identifier it defines and otherwise uses the wrapped container. Registrations and type
 * lookups always go to the wrapped container.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Enterprise.Common.Helpers;
using Enterprise.Common.LiteContainer.ObjectProviders;
using Enterprise.Common.Logging;
using Enterprise.Common.Spring;
using Spring.Context;

namespace Enterprise.Common.LiteContainer
{
	public sealed class XmlOverridableLiteContainer : ILiteContainer
	{
		readonly ILiteContainer _ownedContainer;
		readonly IApplicationContext _applicationContext;
		readonly IComponentLogger _logger;
		readonly DisposedObjectGuard _disposeGuard;

		public XmlOverridableLiteContainer(ILiteContainer ownedContainer, IComponentLogger logger)
			: this(ownedContainer, logger, "Override.xml")
		{
		}

		/// <summary>
		/// This is the container's own event and is not linked to the wrapped container's event, so
		/// raising one does not run the handlers of the other.
		/// </summary>
		public event Action ProvidersRegistrationIsComplete = Actions.DoNothing;

		public XmlOverridableLiteContainer(ILiteContainer ownedContainer, IComponentLogger logger, string xmlFileName)
		{
			_ownedContainer = ownedContainer;
			_disposeGuard = new DisposedObjectGuard(this, true);

			if (File.Exists(Path.Combine(SpringContainerProperties.ContainerDirectoryFullPath, xmlFileName))) {
				var objectProvider = new SpringObjectProvider(this);
				_applicationContext = ParametrizedContextFactory.CreateApplicationContext(null, "file://" + xmlFileName, "csObjectProvider", objectProvider);
				logger.WriteInformation("XmlOverridableLiteContainer " + xmlFileName + " enabled");
				// _logger is assigned only in this branch, and it is read only when
				// _applicationContext is non-null, which is also set only here.
				_logger = logger;
			}
		}

		public IEnumerable<ObjectProviderDescriptor> ObjectProviderDescriptors => _ownedContainer.ObjectProviderDescriptors;

		public IObjectProvider GetObjectProvider(string objectIdentifier)
		{
			// Overrides apply only to lookups by identifier, so GetAllObjectProvidersForType
			// returns providers without overrides. The provider returned for an override asks the
			// Spring context on each call and is not stored in the wrapped container, so disposing
			// the container never reaches it.
			var objectIsOverriden = _applicationContext != null && _applicationContext.ContainsObject(objectIdentifier);
			if (!objectIsOverriden) {
				return _ownedContainer.GetObjectProvider(objectIdentifier);
			}
			_logger.WriteInformation("Value of object: " + objectIdentifier + " was overriden in xml");
			return new PrototypeObjectProvider(() => _applicationContext.GetObject(objectIdentifier));
		}

		public IEnumerable<IObjectProvider> GetAllObjectProvidersForType(Type objectType)
		{
			return _ownedContainer.GetAllObjectProvidersForType(objectType);
		}

		public void Register(string objectIdentifier, Type objectType, IObjectProvider objectProvider, bool registerNew)
		{
			_ownedContainer.Register(objectIdentifier, objectType, objectProvider, registerNew);
		}

		public void OnProvidersRegistrationIsComplete()
		{
			try {
				ProvidersRegistrationIsComplete();
			}
			catch {
				Dispose();
				throw;
			}
		}

		public void Dispose()
		{
			_disposeGuard.DisposeOnce(DisposeInternal);
		}

		void DisposeInternal()
		{
			_applicationContext?.Dispose();
			_ownedContainer.Dispose();
		}
	}
}
