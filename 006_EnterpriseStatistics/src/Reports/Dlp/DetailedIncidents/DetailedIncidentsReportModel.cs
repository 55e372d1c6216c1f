/*
 * Holds the data for a detailed incidents report. The common report settings go to DlpReportModel:
 * creation time, period, incident count, limit flag, status, AD-user and category filters, and the
 * non-AD-user switch. This class keeps two further sequences, the selected categories and policies
 * and the incidents grouped per policy. The type is generic over the incident model, so one report
 * shape serves every IncidentModelBase subtype. Both properties are set only in the constructor.
 */
using System;
using System.Collections.Generic;
using Enterprise.Common;
using Enterprise.Common.Aspects;
using Enterprise.Common.Dlp;
using Enterprise.Configuration.Subsets.Dlp;
using Enterprise.Configuration.Subsets.Dlp.Reports;

namespace Enterprise.Statistics.Reports.Dlp.DetailedIncidents
{
    [Serializable]
    [AutoToString]
    public class DetailedIncidentsReportModel<TIncidentModel> : DlpReportModel where TIncidentModel : IncidentModelBase
    {
        /// <summary>
        /// The parameter order differs from the order of the base arguments; for example,
        /// adUsersFiltrationMode comes last here but fourth in the base call. When editing the
        /// signature, keep the mapping between the two straight.
        /// </summary>
        public DetailedIncidentsReportModel(DateTimeOffset localCreationTime,
                                            ReportPeriod reportPeriod, 
                                            int incidentsCount, 
                                            bool isIncidentsLimitReached,
                                            IEnumerable<DlpIncidentStatus> selectedStatuses,
                                            IEnumerable<CategoryModel> selectedCategoriesAndPolicies,
                                            IEnumerable<IDlpAdObject> selectedUsersAndGroups,
                                            Enterprise.Configuration.Subsets.Dlp.Reports.CategoriesAndPoliciesFiltrationMode categoriesAndPoliciesFiltrationMode,
                                            IEnumerable<PolicyModel<TIncidentModel>> incidentsForPolicies,
                                            Enterprise.Configuration.Subsets.Dlp.Reports.AdUsersFiltrationMode adUsersFiltrationMode, 
                                            bool includeNonAdUsers)
                                                : base(localCreationTime,
                                                       reportPeriod,
                                                       incidentsCount,
                                                       adUsersFiltrationMode,
                                                       selectedUsersAndGroups,
                                                       includeNonAdUsers,
                                                       categoriesAndPoliciesFiltrationMode,
                                                       selectedStatuses,
                                                       isIncidentsLimitReached)
        {
            // Both sequences are stored as the given references, without copying or null checks.
            // Changes the caller makes later to these collections are therefore visible through
            // the model.
            SelectedCategoriesAndPolicies = selectedCategoriesAndPolicies;
            IncidentsForPolicies = incidentsForPolicies;
        }

        public IEnumerable<CategoryModel> SelectedCategoriesAndPolicies { get; private set; }

        public IEnumerable<PolicyModel<TIncidentModel>> IncidentsForPolicies { get; private set; }
    }
}
