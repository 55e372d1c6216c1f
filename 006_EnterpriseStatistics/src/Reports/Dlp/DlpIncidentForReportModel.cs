/*
 * Holds one DLP incident's identifiers, category, policy, status and violator as a flat record for
 * report building; every value is fixed by the constructor, because the setters are private and
 * nothing else in the class assigns them.
 */
using System;
using Enterprise.Common;
using Enterprise.Common.Dlp;
using Enterprise.Configuration.Subsets.Dlp.Reports;
using Enterprise.Backup.MetadataStore;
using Enterprise.Backup.MetadataStore.MetadataFiltering;
using Enterprise.Notifications;
using Enterprise.Notifications.Providers;

namespace Enterprise.Statistics.Reports.Dlp
{
    public sealed class DlpIncidentForReportModel
    {
        /// <summary>
        /// Arguments are stored as given with no null or empty checks, so the name strings may be
        /// null and the Guid values may be Guid.Empty.
        /// </summary>
        public DlpIncidentForReportModel(
            Int32 incidentId, Guid categoryId, String categoryName, Guid policyId, String policyName,
            DlpIncidentStatus status, String violatorName, Guid violatorObjectGuid)
        {
            Status = status;
            PolicyName = policyName;
            PolicyId = policyId;
            IncidentId = incidentId;
            CategoryId = categoryId;
            CategoryName = categoryName;
            ViolatorName = violatorName;
            ViolatorObjectGuid = violatorObjectGuid;
        }

        public Int32 IncidentId { get; private set; }
        public Guid CategoryId { get; private set; }
        public String CategoryName { get; private set; }
        public Guid PolicyId { get; private set; }
        public String PolicyName { get; private set; }
        public DlpIncidentStatus Status { get; private set; }
        public String ViolatorName { get; private set; }
        public Guid ViolatorObjectGuid { get; private set; }
    }
}
