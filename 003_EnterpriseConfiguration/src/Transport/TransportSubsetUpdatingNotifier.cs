/*
 * Wraps a settings transport and raises the subset-updated event for a type after a set through it
 * completes. Subscriptions are delegated to an owned SubsetUpdatingNotifier, and gets pass through
 * without any notification.
 */
namespace Enterprise.Configuration.Transport
{
    using System;
    using System.Threading.Tasks;
    using Enterprise.Configuration.UpdateNotifications;

    public sealed class TransportSubsetUpdatingNotifier : ISubsetUpdatesEventSource, IAfterSubsetUpdatedEventSource, ISubsetUpdatingEventSource, ISettingsTransport
    {
        private readonly ISettingsTransport _settingsTransport;
        /// <summary>
        /// Owned by this instance, so only subscribers registered through this wrapper are
        /// notified.
        /// </summary>
        private readonly SubsetUpdatingNotifier _subsetUpdatingNotifier = new SubsetUpdatingNotifier();

        public TransportSubsetUpdatingNotifier(ISettingsTransport settingsTransport)
        {
            _settingsTransport = settingsTransport;
        }

        public ISubsetUpdatingSubscription SubscribeToSubsetUpdatedEvent(Type subsetType, Action subsetUpdatedEventHandler)
        {
            return _subsetUpdatingNotifier.SubscribeToSubsetUpdatedEvent(subsetType, subsetUpdatedEventHandler);
        }

        public ISubsetUpdatingSubscription SubscribeToSubsetUpdatingEvent(Type subsetType, Action<object> subsetUpdatingEventHandler)
        {
            return _subsetUpdatingNotifier.SubscribeToSubsetUpdatingEvent(subsetType, subsetUpdatingEventHandler);
        }

        public Task<string> GetSerializedSettingsAsync(Type settingsType)
        {
            return _settingsTransport.GetSerializedSettingsAsync(settingsType);
        }

        public async Task SetSerializedSettingsAsync(Type settingsType, string serializedSettings)
        {
            await _settingsTransport.SetSerializedSettingsAsync(settingsType, serializedSettings);
            // Runs only if the inner set finished without throwing; the predicate selects only the
            // exact type that was saved.
            _subsetUpdatingNotifier.RaiseSubsetUpdatedEvent(type => type == settingsType);
        }
    }
}
