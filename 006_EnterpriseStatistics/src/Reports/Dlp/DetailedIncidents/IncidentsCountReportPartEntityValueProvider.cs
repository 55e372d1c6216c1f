/*
 * Provides two values for the incident-count report part: the total as a formatted number, and the
 * localized limit-exceeded message with that same number embedded. Both values are always
 * produced.
 */
using System;
using System.Collections.Generic;
using Enterprise.Common.Localizing;
using Enterprise.Notifications;
using Enterprise.Notifications.Providers;

namespace Enterprise.Statistics.Reports.Dlp.DetailedIncidents
{
    public class IncidentsCountReportPartEntityValueProvider : EntityValueProvider
    {
        public IncidentsCountReportPartEntityValueProvider(int incidentCount, IFormatProvider formatProvider, IResourceProvider resourceProvider)
                                                                :base(GetEntityValues(incidentCount, formatProvider, resourceProvider))
        {
        }

        /// <summary>
        /// Both entries come from the same formatted count. For example, 5000 yields "5000" for the
        /// total and is also passed into the limit message.
        /// </summary>
        private static IDictionary<string, string> GetEntityValues(int incidentCount, IFormatProvider formatProvider, IResourceProvider resourceProvider)
        {
            return new Dictionary<string, string>
            {
                {"TotalIncidentsCount", incidentCount.ToString(formatProvider)},
                {"IncidentsCountLimitExceededMessage", resourceProvider.GetString_DlpIncidentDetailedReport_IncidentsCountLimitExceeded(incidentCount.ToString(formatProvider))},
            };
        }
    }
}
