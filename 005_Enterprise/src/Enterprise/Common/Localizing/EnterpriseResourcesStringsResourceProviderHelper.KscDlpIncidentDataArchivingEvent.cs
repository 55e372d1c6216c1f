/*
 * Reads the Ksc_Event_DlpIncidentDataArchivingRequested_DisplayName resource as a string through
 * the given provider, throwing ArgumentNullException first when the provider is null; a non-string
 * resource fails the cast.
 */
namespace Enterprise.Common.Localizing {
    using System;

    public static partial class EnterpriseResourcesStringsResourceProviderHelper {

        public static string GetString_Ksc_Event_DlpIncidentDataArchivingRequested_DisplayName(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("Ksc_Event_DlpIncidentDataArchivingRequested_DisplayName")));
            return value;
        }
    }
}
