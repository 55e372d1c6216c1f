/*
 * Builds a localized description of a subset change from the user login, the change text and the
 * subset caption. It writes that description to the event log using the fixed parameters given at
 * construction. It also sends the same text as an event through the product events notifier.
 */
using Enterprise.Common.Logging;
using Enterprise.Common.Localizing;
using Enterprise.Ksc.Integration.Interfaces;


namespace Enterprise.Configuration.Logging
{
    /// <summary>
    /// Implemetation ISubsetChangedLogger for EventLog.
    /// </summary>
    public sealed class SubsetChangedLogger : ISubsetChangedLogger
    {
        private readonly IEventLogLogger _logger;
        private readonly EventLogParameters _logParameter;
        private readonly IResourceProvider _resourceProvider;
        private readonly IProductSpecificKscEventsNotifier<KscEventSettingsFactoryBase> _kscEventsNotifier;

        public SubsetChangedLogger(
            IEventLogLogger logger,
            EventLogParameters logParameter,
            IResourceProvider resourceProvider,
            IProductSpecificKscEventsNotifier<KscEventSettingsFactoryBase> kscEventsNotifier)
        {
            _logger = logger;
            _logParameter = logParameter;
            _resourceProvider = resourceProvider;
            _kscEventsNotifier = kscEventsNotifier;
        }

        public void LogSubsetChanged(string userLogin, string changeDescription, string subsetCaption)
        {
            // Both sinks receive the same description string, so the event log entry and the
            // notification always carry identical text.
            var eventDescription = GetEventDescription(userLogin, changeDescription, subsetCaption);
            _logger.Write(eventDescription, _logParameter);
            // The notifier's own settings factory creates the subset-changed event settings, which
            // are then turned into an event that carries the description.
            _kscEventsNotifier.NotifyEvent(
                _kscEventsNotifier.KscEventSettingsFactory.CreateSubsetChangedEventSettings().ToKscEventWithDescription(eventDescription));
        }

        /// <summary>
        /// The resource takes its arguments in a different order from this method: change
        /// description, then subset caption, then user login.
        /// </summary>
        public string GetEventDescription(string userLogin, string changeDescription, string subsetCaption)
        {
            return _resourceProvider.GetString_Configuration_SubsetChanged(
                changeDescription, subsetCaption, userLogin);
        }
    }
}
