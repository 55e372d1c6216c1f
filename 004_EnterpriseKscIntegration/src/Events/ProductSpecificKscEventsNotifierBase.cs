/*
 * Generic base for product-specific notifiers. It exposes the typed settings factory given at
 * construction and forwards each NotifyEvent call unchanged to the wrapped IKscEventsNotifier,
 * such as the queueing KscEventsProvider.
 */
using Enterprise.Ksc.Integration.Interfaces;

namespace Enterprise.Ksc.Integration.Events
{
    public abstract class ProductSpecificKscEventsNotifierBase<TEventSettingsFactory> : IProductSpecificKscEventsNotifier<TEventSettingsFactory>
        where TEventSettingsFactory: KscEventSettingsFactoryBase

    {
        private readonly IKscEventsNotifier _eventsNotifier;

        protected ProductSpecificKscEventsNotifierBase(IKscEventsNotifier eventsNotifier, TEventSettingsFactory kscEventSettingsFactory)
        {
            _eventsNotifier = eventsNotifier;
            KscEventSettingsFactory = kscEventSettingsFactory;
        }

        public TEventSettingsFactory KscEventSettingsFactory { get; }

        public void NotifyEvent(KscEvent kscEvent)
        {
            _eventsNotifier.Notify(kscEvent);
        }
    }
}
