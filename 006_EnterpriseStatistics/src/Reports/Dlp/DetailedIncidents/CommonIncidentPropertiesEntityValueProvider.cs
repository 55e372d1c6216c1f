/*
 * Turns one incident model into the fixed set of text values for the common incident properties:
 * Id, Status, Manager, Action, detection time and violation count. The values are computed once,
 * when the object is created, and passed as a dictionary to the EntityValueProvider base
 * constructor. Numbers and dates go through the given format provider, and status and action text
 * comes from the resource provider. An archived incident gets a sub-status suffix on its status. A
 * violation count above 1000 is replaced by a localized "more than limit" message.
 */
using System;
using System.Collections.Generic;
using Enterprise.Common;
using Enterprise.Common.Dlp;
using Enterprise.Common.Localizing;
using Enterprise.Notifications;
using Enterprise.Notifications.Providers;
using Enterprise.Resources.Strings;

namespace Enterprise.Statistics.Reports.Dlp.DetailedIncidents
{
    public sealed class CommonIncidentPropertiesEntityValueProvider : EntityValueProvider
    {
        public CommonIncidentPropertiesEntityValueProvider(IncidentModelBase incidentModel, 
                                                           IResourceProvider resourceProvider, 
                                                           IFormatProvider formatProvider)
                        : base(GetEntityValues(incidentModel, resourceProvider, formatProvider))
        {
        }

        /// <summary>
        /// This must be static because it runs inside the base constructor call, before the
        /// instance exists. The "g" format gives the short date with short time of the local
        /// detection time. Manager is stored as it is, with no formatting or localization.
        /// </summary>
        private static IDictionary<string, string> GetEntityValues(
            IncidentModelBase incidentModel, 
            IResourceProvider resourceProvider, 
            IFormatProvider formatProvider)
        {
            var actionLocalizer = new AppliedDlpIncidentActionLocalizer(resourceProvider);

            return new Dictionary<string, string>
            {
                {"Id", incidentModel.IncidentDisplayId.ToString(formatProvider) },
                {"DetectionTimeLocal", incidentModel.DetectionTimeLocal.ToString("g", formatProvider) },
                {"Status", GetIncidentStatusDescription(incidentModel, resourceProvider) },
                {"DetectedViolationsCount", GetDetectedViolationsCountString(incidentModel.DetectedObjectsCount, formatProvider, resourceProvider) },
                {"Manager", incidentModel.Manager },
                { "Action", actionLocalizer.GetLocalizedString(incidentModel.Action) }
            };
        }

        /// <summary>
        /// The status text is localized from the enum value's attribute. An archived incident gets
        /// a space and the archived sub-status appended, giving "&lt;status&gt; &lt;archived&gt;".
        /// An unarchived incident returns the plain status text.
        /// </summary>
        private static string GetIncidentStatusDescription(IncidentModelBase incidentModel, IResourceProvider resourceProvider)
        {
            var statusLocalizer = new AttributeBasedEnumValueLocalizer<DlpIncidentStatus>(resourceProvider);
            var statusDescription = statusLocalizer.GetLocalizedString(incidentModel.Status);
            if (incidentModel.IsArchived)
            {
                return statusDescription + " " + resourceProvider.GetString_DlpIncident_ArchivedSubStatus();
            }
            return statusDescription;
        }

        private static string GetDetectedViolationsCountString(int detectedViolationsCount, IFormatProvider formatProvider, IResourceProvider resourceProvider)
        {
            const int maxDetectedIncidentsCount = 1000;

            // The limit is inclusive. For example, 1000 gives "1000", while 1001 falls through to
            // the limit message.
            if (detectedViolationsCount <= maxDetectedIncidentsCount) { return detectedViolationsCount.ToString(formatProvider); }

            // The message receives the formatted limit ("1000"), not the actual count, so the real
            // number is never shown once the limit is passed.
            return resourceProvider.GetString_DlpIncidentDetailedReport_DetectedViolationCountMoreThanLimit(maxDetectedIncidentsCount.ToString(formatProvider));
        }
    }
}
