/*
 * Bundles the providers, resource provider and logger a KscClient needs, plus two Critical
 * ApplicationStatus values. These are built once in the constructor from the problem helpers and
 * returned by KscClient when a status read fails.
 */
using Enterprise.Common.Localizing;
using Enterprise.Common.Logging;
using Enterprise.Ksc.Integration.Events;
using Enterprise.Ksc.Integration.HsdpStatuses;
using Enterprise.Ksc.Integration.KscApplicationProperties;

namespace Enterprise.Ksc.Integration
{
	public abstract class KscClientParameters
	{
		protected KscClientParameters(IKscApplicationPropertiesProvider kscApplicationPropertiesProvider, 
			IKscHsdpProvider kscHsdpProvider, IKscLicenseProvider kscLicenseProvider, 
			IKscEventsProvider kscEventsProvider, IResourceProvider resourceProvider, IComponentLogger logger)
		{
			KscApplicationPropertiesProvider = kscApplicationPropertiesProvider;
			KscHsdpProvider = kscHsdpProvider;
			KscLicenseProvider = kscLicenseProvider;
			KscEventsProvider = kscEventsProvider;
			ResourceProvider = resourceProvider;
			Logger = logger;
			// Resource strings are resolved here, once per instance, so later failures reuse the
			// same status objects.
			ApplicationNotAccessibleStatus = new ApplicationStatus(ApplicationSecurityState.Critical,
				new[] { ApplicationProblemsHelper.GetProductNotAccessibleProblem(ResourceProvider).Problem });
			// Used when the status call fails with an access-denied fault.
			AccessDeniedStatus = new ApplicationStatus(ApplicationSecurityState.Critical, new[] { ApplicationProblemsHelper.GetAccessDeniedProblem(ResourceProvider) });
		}

		public IKscApplicationPropertiesProvider KscApplicationPropertiesProvider { get; }
		public IKscHsdpProvider KscHsdpProvider { get; }
		public IKscLicenseProvider KscLicenseProvider { get; }
		public IKscEventsProvider KscEventsProvider { get; }
		public IResourceProvider ResourceProvider { get; }
		public IComponentLogger Logger { get; }
		public ApplicationStatus AccessDeniedStatus { get; }
		public ApplicationStatus ApplicationNotAccessibleStatus { get; }
	}
}
