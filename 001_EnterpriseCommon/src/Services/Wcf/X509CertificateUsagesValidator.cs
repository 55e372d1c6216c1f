/*
 * Checks a certificate's enhanced key usage against a list of accepted OIDs. An empty list accepts
 * every certificate without inspecting it. Otherwise a certificate is valid when at least one of
 * its EKU OIDs is in the list, and a rejection is logged as a warning with the certificate's
 * subject.
 */
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using Enterprise.Common.Logging;

namespace Enterprise.Common.Services.Wcf
{
    public class X509CertificateUsagesValidator
    {
        protected readonly string[] AcceptedEnhancedKeyUsages;
        protected readonly IComponentLogger ComponentLogger;

        public X509CertificateUsagesValidator(string[] acceptedEnhancedKeyUsages, IComponentLogger componentLogger)
        {
            ComponentLogger = componentLogger;
            AcceptedEnhancedKeyUsages = acceptedEnhancedKeyUsages;
        }

        public bool IsValid(X509Certificate2 certificate)
        {
            if (!AcceptedEnhancedKeyUsages.Any())
            {
                ComponentLogger.WriteVerbose("No accepted EKU specified. Skipping EKU check.");
                return true;
            }

            // Single() throws unless the certificate carries exactly one EKU extension, so a
            // certificate without one raises InvalidOperationException instead of returning false.
            var enhancedKeyUsageExtension = certificate.Extensions.OfType<X509EnhancedKeyUsageExtension>().Single();
            var acceptedEnhancedKeyOids = enhancedKeyUsageExtension.EnhancedKeyUsages.OfType<System.Security.Cryptography.Oid>();
            var isCorrectEnhancedKeyUsage = acceptedEnhancedKeyOids.Any(oid => AcceptedEnhancedKeyUsages.Contains(oid.Value));

            if (!isCorrectEnhancedKeyUsage)
            {
                ComponentLogger.WriteWarning("Client certificate " + certificate.Subject + " doesn't contain accepted EKU OIDs.");
            }
            return isCorrectEnhancedKeyUsage;
        }
    }
}
