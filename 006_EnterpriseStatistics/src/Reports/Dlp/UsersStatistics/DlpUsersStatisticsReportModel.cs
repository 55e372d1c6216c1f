/*
 * Serializable data model for the DLP users-statistics report. The creation date, period, incident
 * total, user and category filter settings, statuses and limit flag all go to the DlpReportModel
 * base. This type adds the selected category names, per-user statistics and per-category
 * statistics. The PostSharp NotNull and ElementsNotNull contracts on the parameters reject null
 * sequences and null elements at construction.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Enterprise.Common;
using Enterprise.Common.Dlp;
using Enterprise.Configuration.Subsets.Dlp;
using Enterprise.Configuration.Subsets.Dlp.Reports;
using PostSharp.Patterns.Contracts;
using PostSharp.Patterns.Diagnostics;

namespace Enterprise.Statistics.Reports.Dlp.UsersStatistics
{
    [Serializable]
    public sealed class DlpUsersStatisticsReportModel : DlpReportModel
    {
        [ExplicitlyLogged]
        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", Justification = "PostSharp transforms code and produces false positive warning")]
        public DlpUsersStatisticsReportModel(
            DateTimeOffset localCreationDate,
            [NotNull]ReportPeriod period, 
            AdUsersFiltrationMode adUsersFiltrationMode,
            [NotNull, ElementsNotNull]IEnumerable<IDlpAdObject> selectedUsersAndGroups,
            bool includeNonAdUsers,
            CategoriesAndPoliciesFiltrationMode categoriesAndPoliciesFiltrationMode,
            [NotNull, ElementsNotNull]IEnumerable<string> selectedCategories,
            [NotNull, ElementsNotNull]IEnumerable<DlpIncidentStatus> selectedIncidentStatuses,
            [NotNull, ElementsNotNull]IEnumerable<UserStatisticsModel> users,
            int totalIncidentsCount,
            bool isIncidentsLimitReached,
            [NotNull, ElementsNotNull]IEnumerable<DlpCategoryStatisticsModel> incidentsForCategories)
            : base(
                localCreationDate, period, totalIncidentsCount, adUsersFiltrationMode, selectedUsersAndGroups, includeNonAdUsers, categoriesAndPoliciesFiltrationMode,
                selectedIncidentStatuses, isIncidentsLimitReached)
        {
            // The sequences are stored as given without being materialized, so a lazy query passed
            // in would be re-run on every enumeration of these properties.
            IncidentsForCategories = incidentsForCategories;
            Users = users;
            SelectedCategories = selectedCategories;
        }

        /// <summary>
        /// Holds category names rather than ids, ready for display.
        /// </summary>
        public IEnumerable<string> SelectedCategories { get; private set; }

        /// <summary>
        /// Per-user statistics rows for the report body.
        /// </summary>
        public IEnumerable<UserStatisticsModel> Users { get; private set; }

        /// <summary>
        /// Per-category statistics, separate from the per-user rows.
        /// </summary>
        public IEnumerable<DlpCategoryStatisticsModel> IncidentsForCategories { get; private set; }
    }
}
