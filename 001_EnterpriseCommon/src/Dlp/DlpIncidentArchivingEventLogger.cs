/*
 * Records a request to archive DLP incidents in two places, a component log and an event
 * notification. LogArchivingWasRequested builds one key = value text from a resource-provided
 * event name, the initiator, the incident count and the date range. It writes that text to the
 * logger first, then sends it as the description of the event that the notifier's own settings
 * factory creates.
 */
namespace Enterprise.Common.Dlp
{
    using System;

    using Logging;
    using Localizing;
    using Ksc.Integration.Interfaces;

    public sealed class DlpIncidentArchivingEventLogger : IDlpIncidentArchivingEventLogger
    {
        private readonly IComponentLogger<DlpIncidentArchivingLoggerEvents> _logger;
        private readonly IResourceProvider _resourceProvider;
        private readonly IProductSpecificKscEventsNotifier<KscEventSettingsFactoryBase> _kscEventsNotifier;

        public DlpIncidentArchivingEventLogger(IComponentLogger<DlpIncidentArchivingLoggerEvents> logger, IResourceProvider resourceProvider, IProductSpecificKscEventsNotifier<KscEventSettingsFactoryBase> kscEventsNotifier)
        {
            this._logger = logger;
            _resourceProvider = resourceProvider;
            _kscEventsNotifier = kscEventsNotifier;
        }

        public void LogArchivingWasRequested(String initiator, UInt32 totalIncidentCount, DateTime incidentMinDate, DateTime incidentMaxDate)
        {
            // Pairs are newline-separated and the last has no trailing newline; dates use the
            // current culture's default format.
            String message =
                String.Format("name = {0}\n", _resourceProvider.GetString_DlpIncidents_EventName_ArchivingRequested()) +
                String.Format("initiator = {0}\n", initiator) +
                String.Format("incident_count = {0}\n", totalIncidentCount) +
                String.Format("date_min = {0}\n", incidentMinDate) +
                String.Format("date_max = {0}", incidentMaxDate);
            _logger.Write(message, DlpIncidentArchivingLoggerEvents.IncidentDataArchivingRequested);
            // Reusing the same message keeps the log entry and the notification description
            // identical.
            _kscEventsNotifier.NotifyEvent(
                _kscEventsNotifier.KscEventSettingsFactory.CreateDlpIncidentDataArchivingRequestedEventSettings()
                    .ToKscEventWithDescription(message)
            );
        }
    }
}
