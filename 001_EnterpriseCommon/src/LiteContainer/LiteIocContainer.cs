/*
 * Stores providers keyed by descriptor, which compares by identifier only, and wraps each
 * registered provider in a logging wrapper inside a first-access-time wrapper. A registration
 * either rejects a duplicate identifier or disposes the earlier provider and replaces it. If a
 * handler of the completion event throws, the container disposes itself. Disposal runs once and
 * goes in reverse order of first access, so objects resolved later, which may use earlier ones,
 * are disposed first; providers never accessed all hold the minimum time and go last.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Enterprise.Common.LiteContainer.Internal;
using Enterprise.Common.Logging;
using Enterprise.Common.LiteContainer.ObjectProviders;

namespace Enterprise.Common.LiteContainer
{
	public sealed class LiteIocContainer : ILiteContainer
	{
		readonly Dictionary<ObjectProviderDescriptor, FirstAccessTimeSavingObjectProvider> _objectsProviders =
			new Dictionary<ObjectProviderDescriptor, FirstAccessTimeSavingObjectProvider>();

		readonly IComponentLogger _logger;
		readonly DisposedObjectGuard _disposeGuard;

		public LiteIocContainer()
			: this(new EmptyComponentLogger())
		{
		}

		public LiteIocContainer(IComponentLogger logger)
		{
			_logger = logger;
			_disposeGuard = new DisposedObjectGuard(this, true);
		}

		public IEnumerable<ObjectProviderDescriptor> ObjectProviderDescriptors => _objectsProviders.Keys.ToArray();

		public event Action ProvidersRegistrationIsComplete = Actions.DoNothing;

		IObjectProvider ILiteContainerAccessor.GetObjectProvider(string objectIdentifier)
		{
			// A linear scan by identifier. For a missing identifier FirstOrDefault yields a
			// default pair whose Value is null, and that raises the exception.
			var objectProviderDescriptor = _objectsProviders.FirstOrDefault(keyValue => keyValue.Key.Identifier == objectIdentifier);
			if (objectProviderDescriptor.Value == null) {
				throw new ArgumentException("Object not found: " + objectIdentifier);
			}

			return objectProviderDescriptor.Value;
		}

		public IEnumerable<IObjectProvider> GetAllObjectProvidersForType(Type objectType)
		{
			return _objectsProviders.Where(keyValue => keyValue.Key.Type == objectType).Select(item => item.Value).ToArray();
		}

		void ILiteContainerRegistrar.Register(string objectIdentifier, Type objectType, IObjectProvider objectProvider, bool registerNew)
		{
			var descriptor = new ObjectProviderDescriptor(objectIdentifier, objectType);
			var savingObjectProvider = new FirstAccessTimeSavingObjectProvider(new LoggingObjectProvider(objectProvider, descriptor, _logger));
			if (registerNew && _objectsProviders.ContainsKey(descriptor)) {
				throw new ArgumentException("Object provider for that object is already registered: " + descriptor);
			}
			FirstAccessTimeSavingObjectProvider replacedObjectProvider;
			// With registerNew false, an existing entry is disposed before the new one takes its
			// key, and disposing it disposes the provider it wraps.
			if (_objectsProviders.TryGetValue(descriptor, out replacedObjectProvider)) {
				replacedObjectProvider.Dispose();
			}
			_objectsProviders[descriptor] = savingObjectProvider;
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
			var sourceObjectsProviders = _objectsProviders.OrderByDescending(providerKeyValuePair => providerKeyValuePair.Value.FirstAccessTime).ToArray();
			foreach (var objectProvider in sourceObjectsProviders) {
				objectProvider.Value.Dispose();
			}

			_objectsProviders.Clear();
		}
	}
}
