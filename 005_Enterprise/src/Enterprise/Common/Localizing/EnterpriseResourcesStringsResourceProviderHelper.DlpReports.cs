namespace Enterprise.Common.Localizing
{
    using System;

    public static partial class EnterpriseResourcesStringsResourceProviderHelper
    {
        public static string GetString_DlpReports_EmailSendingSuccess(this IResourceProvider resourceProvider, string recipients, string reportName)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            return resourceProvider.GetResource<string>("DlpReports_EmailSendingSuccess").Replace("##recipients##", recipients).Replace("##reportName##", reportName);
        }

        public static string GetString_DlpReports_EmailSendingFail(this IResourceProvider resourceProvider, string recipients, string reportName)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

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

            return string.Format(resourceProvider.GetResource<string>("DlpIncidentDetailedReport_IncidentsCountLimitExceeded"), incidentsCount);
        }

        public static string GetString_DlpIncidentDetailedReport_AllUsers(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProvider");

            return resourceProvider.GetResource<string>("DlpIncidentDetailedReport_AllUsers");
        }
    }
}
