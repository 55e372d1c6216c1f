/*
 * Builds the two fixed application problems reported when the product cannot be reached or access
 * is denied. Each pairs localized text from the resource provider with a constant GUID identifier,
 * so the same problem always has the same identity.
 */
using System;
using Enterprise.Ksc.Integration.HsdpStatuses;
using Enterprise.Common.Localizing;

namespace Enterprise.Ksc.Integration
{
	public static class ApplicationProblemsHelper
	{
		public static ApplicationProblemWithSecurityState GetProductNotAccessibleProblem(IResourceProvider resourceProvider)
		{
			return new ApplicationProblemWithSecurityState(
				new ApplicationProblem(EnterpriseResourcesStringsResourceProviderHelper.GetString_KSC_ProductNotAccessibleProblem(resourceProvider), new Guid("A3AAEF95-10F7-4FBE-A0C7-E9516646AD50")),
				ProblemSecurityState.Critical);
		}

		public static ApplicationProblem GetAccessDeniedProblem(IResourceProvider resourceProvider)
		{
			return new ApplicationProblem(EnterpriseResourcesStringsResourceProviderHelper.GetString_KSC_AccessDeniedProblem(resourceProvider), new Guid("B7ADF90F-8443-4808-822C-C9FD6A6B2A94"));
		}
	}
}
