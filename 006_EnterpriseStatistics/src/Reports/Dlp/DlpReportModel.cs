/*
 * Abstract, serializable DLP report model. On top of the creation date and period that the base
 * class takes, it adds the incident count and the filter choices the report was built with: users
 * and groups, non-AD users, categories and policies, and incident statuses. The protected
 * constructor sets every value once, and all setters are private, so a model cannot change after
 * construction.
 */
using System;
using System.Collections.Generic;

using Enterprise.Common.Dlp;
using Enterprise.Configuration.Subsets.Dlp;
using Enterprise.Configuration.Subsets.Dlp.Reports;

using PostSharp.Patterns.Contracts;

namespace Enterprise.Statistics.Reports.Dlp
{
    [Serializable]
    public abstract class DlpReportModel : DlpReportModelBase
    {
        protected DlpReportModel(DateTimeOffset localCreationDate, ReportPeriod period, int incidentsCount,
            AdUsersFiltrationMode adUsersFiltrationMode, IEnumerable<IDlpAdObject> selectedUsersAndGroups,
            bool includeNonAdUsers, CategoriesAndPoliciesFiltrationMode categoriesAndPoliciesFiltrationMode,
            IEnumerable<DlpIncidentStatus> selectedIncidentStatuses, bool isIncidentsLimitReached)
            : base(localCreationDate, period)
        {
            SelectedIncidentStatuses = selectedIncidentStatuses;
            CategoriesAndPoliciesFiltrationMode = categoriesAndPoliciesFiltrationMode;
            IncludeNonAdUsers = includeNonAdUsers;
            SelectedUsersAndGroups = selectedUsersAndGroups;
            AdUsersFiltrationMode = adUsersFiltrationMode;
            IncidentsCount = incidentsCount;
            IsIncidentsLimitReached = isIncidentsLimitReached;
        }

        public int IncidentsCount { get; private set; }

        /// <summary>
        /// Travels with IncidentsCount: the header provider passes both to
        /// CreateIncidentsCountReportPart to render the incident count line.
        /// </summary>
        public bool IsIncidentsLimitReached { get; private set; }

        public AdUsersFiltrationMode AdUsersFiltrationMode { get; private set; }
        /// <summary>
        /// The getter has a NotNull return contract, but the constructor stores
        /// selectedUsersAndGroups without a check, so a null argument is only caught when this
        /// property is read.
        /// </summary>
        public IEnumerable<IDlpAdObject> SelectedUsersAndGroups { [return: NotNull] get; private set; }
        public bool IncludeNonAdUsers { get; private set; }
        public CategoriesAndPoliciesFiltrationMode CategoriesAndPoliciesFiltrationMode { get; private set; }
        
        public IEnumerable<DlpIncidentStatus> SelectedIncidentStatuses { get; private set; }
    }
}
