/*
 * Builds the ApplicationProblem entries a product reports, each paired with a severity. Each
 * problem kind has a fixed Guid, so one kind keeps the same identity while its localized
 * description varies. Dated or counted variants take their text from the resource provider and
 * their shared id from a private static helper. GetAllPossibleApplicationProblemsForPlugin lists
 * one instance of every base kind, using plugin-specific text where it exists, followed by
 * whatever the derived product adds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Enterprise.Common.Localizing;

namespace Enterprise.Ksc.Integration.HsdpStatuses
{
    public abstract class KscApplicationProblemsProviderBase
    {
        /// <summary>
        /// Derived products supply their own problem kinds here; these are appended after the base
        /// list.
        /// </summary>
        protected abstract IEnumerable<ApplicationProblem> GetProductSpecificPossibleApplicationProblems();

        /// <summary>
        /// Each of these ids is shared by every instance of its kind, whatever description text is
        /// passed in.
        /// </summary>
        private static readonly Guid BaseLicenseExpiredProblemId  = new Guid("4403d1f2-4aa6-46fe-a13b-e2ba88109f9a");
        private static readonly Guid BaseLicenseWillExpireSoonProblemId = new Guid("bf4b159e-be6c-4f7b-b040-cb5f7390319c");
        private static readonly Guid AntivirusBasesOutdatedProblemId = new Guid("96aa61b0-3b6d-47fe-874a-b6060461be32");

        protected KscApplicationProblemsProviderBase(IResourceProvider resourceProvider)
        {
            ResourceProvider = resourceProvider;
            // The three fixed problems are built once per instance from resource strings at
            // construction, so their text is fixed from then on; all three are Critical.
            NoBaseLicense = new ApplicationProblemWithSecurityState(
                new ApplicationProblem(resourceProvider.GetString_KSC_Licensing_InvalidityReasonNoLicenseKey(), new Guid("279c942e-7d6e-4641-af1f-d0592086ea12")),
                ProblemSecurityState.Critical);
            BaseLicenseInvalid = new ApplicationProblemWithSecurityState(
                new ApplicationProblem(resourceProvider.GetString_KSC_Licensing_InvalidityOtherReasons(), new Guid("666ef142-a8b0-48c2-a849-499071b8449a")),
                ProblemSecurityState.Critical);
            LastUpdateAntivirusFailure = new ApplicationProblemWithSecurityState(
                new ApplicationProblem(resourceProvider.GetString_KSC_LastUpdateAntivirusFailure(), new Guid("5783ee34-ee2b-490d-afbe-02ff2cb1cb2b")),
                ProblemSecurityState.Critical);
        }

        public ApplicationProblemWithSecurityState NoBaseLicense { get; }

        public ApplicationProblemWithSecurityState BaseLicenseInvalid { get; }

        public ApplicationProblemWithSecurityState LastUpdateAntivirusFailure { get; }

        public IEnumerable<ApplicationProblem> GetAllPossibleApplicationProblemsForPlugin()
        {
            // The product-not-accessible and access-denied entries come from
            // ApplicationProblemsHelper. The expired, outdated and will-expire variants use the
            // ForPlugin strings instead of a real date or day count, yet carry the same Guids as
            // the variants built for an actual status.
            var problems = new[] 
            { 
                ApplicationProblemsHelper.GetProductNotAccessibleProblem(ResourceProvider).Problem,
                ApplicationProblemsHelper.GetAccessDeniedProblem(ResourceProvider),
                NoBaseLicense.Problem,
                GetBaseLicenseExpired(ResourceProvider.GetString_KSC_Licensing_InvalidityReasonExpired_ForPlugin()).Problem,
                BaseLicenseInvalid.Problem,
                LastUpdateAntivirusFailure.Problem,
                GetAntivirusBasesOutdated(ResourceProvider.GetString_KSC_AvBasesOutdatedForPlugin()).Problem,
                GetBaseLicenseWillExpireSoon(ResourceProvider.GetString_KSC_Licensing_WillExpireSoon_ForPlugin()).Problem
            };
            
            // Concat is deferred, so the derived list is enumerated again each time the result is
            // enumerated.
            return problems.Concat(GetProductSpecificPossibleApplicationProblems());
        }

        public ApplicationProblemWithSecurityState GetBaseLicenseExpired(DateTime licenseExpirationDate)
        {
            // The date is formatted with the current culture's short date pattern "d" before it is
            // inserted into the localized message.
            return GetBaseLicenseExpired(ResourceProvider.GetString_KSC_Licensing_InvalidityReasonExpired(licenseExpirationDate.ToString("d")));
        }

        public ApplicationProblemWithSecurityState GetAntivirusBasesOutdated(int days)
        {
            // The day count is turned into text with int.ToString under the current culture.
            return GetAntivirusBasesOutdated(ResourceProvider.GetString_KSC_AvBasesOutdated(days.ToString()));
        }

        public ApplicationProblemWithSecurityState GetBaseLicenseWillExpireSoon(DateTime licenseExpirationDate)
        {
            return GetBaseLicenseWillExpireSoon(ResourceProvider.GetString_KSC_Licensing_WillExpireSoon(licenseExpirationDate.ToString("d")));
        }

        protected IResourceProvider ResourceProvider { get; }

        private static ApplicationProblemWithSecurityState GetBaseLicenseExpired(string description)
        {
            return new ApplicationProblemWithSecurityState(new ApplicationProblem(description, BaseLicenseExpiredProblemId), ProblemSecurityState.Critical);
        }

        private static ApplicationProblemWithSecurityState GetAntivirusBasesOutdated(string description)
        {
            return new ApplicationProblemWithSecurityState(new ApplicationProblem(description, AntivirusBasesOutdatedProblemId), ProblemSecurityState.Critical);
        }

        private static ApplicationProblemWithSecurityState GetBaseLicenseWillExpireSoon(string description)
        {
            // This kind is a Warning; the other two private helpers produce Critical problems.
            return new ApplicationProblemWithSecurityState(new ApplicationProblem(description, BaseLicenseWillExpireSoonProblemId), ProblemSecurityState.Warning);
        }
    }
}
