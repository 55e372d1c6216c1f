/*
 * Loads and saves settings subsets through a remote settings service, converting each subset to
 * and from a serialized string keyed by its interface type. Loading fetches the string for the
 * requested interface and deserializes it. Saving finds the interface from the object's runtime
 * type, serializes the subset, sends it, and only then raises an update event for that interface.
 * The synchronous Load and Save block on their async counterparts.
 */
using System;
using System.ServiceModel;
using System.Threading.Tasks;
using Enterprise.Common.Threading;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.Transport;
using System.Diagnostics.CodeAnalysis;
using Enterprise.Configuration.UpdateNotifications;

namespace Enterprise.Configuration.Storage {
	/// <summary>
	/// Загружает и сохраняет сериализованные настройки через удалённый сервис настроек.
	/// </summary>
	public sealed class RemoteConfigManager : IConfigurationManager, IConfigurationLoader {
		private readonly IXmlSubsetSerializerProvider _subsetSerializerProvider;
		private readonly ISettingsTransport _settingsTransport;
		private readonly ISubsetUpdatedEventRaiser _subsetStatusUpdater;
		private readonly ISubsetTypeManager _subsetTypeManager;

		/// <summary> Создаёт новый экземпляр <see cref="RemoteConfigManager"/>. </summary>
		public RemoteConfigManager(ISettingsService settingsService, IXmlSubsetSerializerProvider xmlSubsetSerializerProvider, ISubsetUpdatedEventRaiser subsetStatusUpdater, ISubsetTypeManager subsetTypeManager) {
			// The service is reached only through this adapter, which is created here rather than
			// injected.
			_settingsTransport = new SettingsServiceToTransportAdapter(settingsService);
			_subsetSerializerProvider = xmlSubsetSerializerProvider;
			_subsetStatusUpdater = subsetStatusUpdater;
			_subsetTypeManager = subsetTypeManager;
		}

		/// <summary> Загружает настройки. </summary>
		public object Load(Type subsetInterface) {
			return LoadAsync(subsetInterface).GetResult();
		}

		/// <summary> Асинхронно загружает настройки. </summary>
		public async Task<object> LoadAsync(Type subsetInterface) {
			// Deserialization starts only after the transport has returned the string for this
			// interface.
			string serializedSettings = await _settingsTransport.GetSerializedSettingsAsync(subsetInterface);
			return await _subsetSerializerProvider.DeserializeSubsetAsync(subsetInterface, serializedSettings);
		}
		/// <summary> Сохраняет переданные настройки. </summary>
		public void Save(object subset) {
			SaveAsync(subset).GetResult();
		}

		/// <summary> Асинхронно сохраняет переданные настройки. </summary>
		public async Task SaveAsync(object subset) {
			// The storage key is the interface found for the runtime type, not the concrete type,
			// so a later LoadAsync with that interface reads what was written here.
			Type subsetInterface = _subsetTypeManager.GetImplementedInterface(subset.GetType());  
			string serializedSettings = await _subsetSerializerProvider.SerializeSubsetAsync(subset);
			await _settingsTransport.SetSerializedSettingsAsync(subsetInterface, serializedSettings);
			// Runs only after sending completes, so no event fires if serialization or the
			// transport throws. The predicate is true only for the saved interface.
			_subsetStatusUpdater.RaiseSubsetUpdatedEvent(subsetType => subsetType == subsetInterface);
		}
	}
}
