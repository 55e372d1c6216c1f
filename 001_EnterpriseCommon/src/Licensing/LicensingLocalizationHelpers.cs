/*
 * Turns licence state into user-facing text: an expiry string that covers the no-licence and
 * unlimited cases, and a two-line ticket-refresh message built from the localized status code and
 * the days left until the ticket expires.
 */
using Enterprise.Common.Localizing;
using Enterprise.LicensingPDK.Interfaces;

namespace Enterprise.Common.Licensing
{
    public static class LicensingLocalizationHelpers
    {
        public static string GetExpirationDateString(bool isLicenseInstalled, System.DateTime expirationDate, IResourceProvider resourceProvider)
        {
            if (!isLicenseInstalled)
            {
                return EnterpriseResourcesStringsResourceProviderHelper.GetString_Licensing_EmptyExpirationDate(resourceProvider);
            }

            // DateTime.MaxValue is treated as a licence with no end, so it gets the localized
            // unlimited text instead of a date.
            if(expirationDate == System.DateTime.MaxValue)
            {
                return EnterpriseResourcesStringsResourceProviderHelper.GetString_Licensing_UnlimitedExpirationDate(resourceProvider);
            }

            // Formatted with the current thread culture's short date pattern.
            return expirationDate.ToShortDateString();
        }

        public static string GetRefreshTicketErrorStatus(IResourceProvider resourceProvider, LicenseOperationStatusCode statusCode, int daysTillTicketExpiration)
        {
            // The first line embeds the localized status from GetLocalizedTicketUpdateError and
            // the second embeds the day count (5 becomes "5"); they are joined by a bare "\n".
            return EnterpriseResourcesStringsResourceProviderHelper.GetString_Licensing_LastTicketRefreshResult(resourceProvider, GetLocalizedTicketUpdateError(resourceProvider, statusCode)) 
                + "\n" 
                + EnterpriseResourcesStringsResourceProviderHelper.GetString_Licensing_DaysTillTicketExpiration(resourceProvider, daysTillTicketExpiration.ToString());
        }

        public static string GetLocalizedTicketUpdateError(IResourceProvider resourceProvider, LicenseOperationStatusCode statusCode)
        {
            // A new dictionary and localizer are built on every call, so each call reads the
            // resource provider again.
            var statusCodesLocalizer = new DictionaryBasedEnumValueLocalizer<LicenseOperationStatusCode>(
                new LicenseOperationStatusCodeEnumLocalizer().GetLocalizedValuesDictionary(resourceProvider));

            return statusCodesLocalizer.GetLocalizedString(statusCode);
        }
    }
}
