/*
 * Another slice of the helper, holding DLP report texts. The two email result messages fill
 * ##recipients## and then ##reportName##. The two limit messages each fill one count or limit
 * marker, and the rest return the stored text. Each method checks the provider, calls
 * GetResource<string> with a literal key and chains Replace on its result where needed.
 */
namespace Enterprise.Common.Localizing
{
    using System;

    public static partial class EnterpriseResourcesStringsResourceProviderHelper
    {
        public static string GetString_DlpReports_EmailSendingSuccess(this IResourceProvider resourceProvider, string recipients, string reportName)
        {
            // The two email methods pass "resourceProviders!" as the exception's parameter name,
            // while the later methods in this slice pass "resourceProvider".
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            // The Replace calls chain left to right, ##recipients## first and then ##reportName##.
            // A text such as "Sent ##reportName## to ##recipients##" with recipients "team" and
            // reportName "Weekly" becomes "Sent Weekly to team".
            return resourceProvider.GetResource<string>("DlpReports_EmailSendingSuccess").Replace("##recipients##", recipients).Replace("##reportName##", reportName);
        }

        public static string GetString_DlpReports_EmailSendingFail(this IResourceProvider resourceProvider, string recipients, string reportName)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            // Same as the success text, on the DlpReports_EmailSendingFail key; a null lookup
            // result makes the first Replace throw.
            return resourceProvider.GetResource<string>("DlpReports_EmailSendingFail").Replace("##recipients##", recipients).Replace("##reportName##", reportName);
        }

        public static string GetString_DlpReports_PoliciesStatisticsReport(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProvider");

            return resourceProvider.GetResource<string>("DlpReports_PoliciesStatisticsReport");
        }

        public static string GetString_DlpReports_CategoriesListHeader(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProvider");

            return resourceProvider.GetResource<string>("DlpReports_CategoriesListHeader");
        }

        /// <summary>
        /// The key prefix is DlpReport_ without the s, unlike the neighbouring DlpReports_ keys;
        /// the literal must match the resource name exactly.
        /// </summary>
        public static string GetString_DlpReport_AllCategories(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProvider");

            return resourceProvider.GetResource<string>("DlpReport_AllCategories");
        }

        public static string GetString_DlpIncidentDetailedReport_IncidentsCountLimitExceeded(this IResourceProvider resourceProvider, string incidentsCount)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProvider");

            // The count arrives as a string, so any number formatting is done by the caller before
            // it replaces ##incidentsCount##.
            return resourceProvider.GetResource<string>("DlpIncidentDetailedReport_IncidentsCountLimitExceeded").Replace("##incidentsCount##", incidentsCount);
        }

        public static string GetString_DlpIncidentDetailedReport_AllUsers(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProvider");

            return resourceProvider.GetResource<string>("DlpIncidentDetailedReport_AllUsers");
        }

        public static string GetString_DlpIncident_ArchivedSubStatus(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProvider");

            return resourceProvider.GetResource<string>("DlpIncident_ArchivedSubStatus");
        }

        public static string GetString_DlpReport_AllCategoriesAndPolicies(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProvider");

            return resourceProvider.GetResource<string>("DlpReport_AllCategoriesAndPolicies");
        }

        public static string GetString_DlpIncidentDetailedReport_AllPolicies(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProvider");

            return resourceProvider.GetResource<string>("DlpIncidentDetailedReport_AllPolicies");
        }

        public static string GetString_DlpIncidentDetailedReport_DetectedViolationCountMoreThanLimit(this IResourceProvider resourceProvider, string limit)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProvider");

            // ##limit## is filled the same way with the caller's preformatted string; a null limit
            // removes the marker.
            return resourceProvider.GetResource<string>("DlpIncidentDetailedReport_DetectedViolationCountMoreThanLimit").Replace("##limit##", limit);
        }
    }
}
