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
    }
}
