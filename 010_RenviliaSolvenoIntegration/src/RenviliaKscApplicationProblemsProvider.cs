/*
 * Builds the fixed catalogue of product-specific KSC application problems. Each problem pairs a
 * localized description with a fixed GUID identifier and a security state. The constructor creates
 * the nine property instances once from the resource provider, and consumers then share those
 * instances. The antispam-bases-outdated problem is created on demand instead, because its text
 * carries an hour count. GetProductSpecificPossibleApplicationProblems returns every problem this
 * provider can produce, including a plugin-worded variant of the outdated-bases problem.
 */
using System;
using System.Collections.Generic;
using Enterprise.Common.Localizing;
using Enterprise.Ksc.Integration.HsdpStatuses;

namespace Renvilia.Solveno.Integration
{
	public sealed class RenviliaKscApplicationProblemsProvider : KscApplicationProblemsProviderBase
	{
		#region Constructors
		public RenviliaKscApplicationProblemsProvider(IResourceProvider resourceProvider) : base(resourceProvider)
		{
			// UnprotectedThreat is assigned to disabled components and to the SQL and
			// ticket-update problems. Informational is assigned to components working with errors,
			// to the antispam update failure and to ticket expiration.
			AntispamDisabled = new ApplicationProblemWithSecurityState(new ApplicationProblem(ResourcesStringsResourceProviderHelper.GetString_KSC_AsDisabled(ResourceProvider), new Guid("a0b7559e-e0e7-4f63-b530-6988289032d6")), ProblemSecurityState.UnprotectedThreat);
			AntispamWorkWithError = new ApplicationProblemWithSecurityState(new ApplicationProblem(ResourcesStringsResourceProviderHelper.GetString_KSC_AsWorkWithError(ResourceProvider), new Guid("965c6ec4-501e-4a41-94ce-7ff7a5ae6c28")), ProblemSecurityState.Informational);
			AntivirusOnHubDisabled = new ApplicationProblemWithSecurityState(new ApplicationProblem(ResourcesStringsResourceProviderHelper.GetString_KSC_AvOnHubDisabled(ResourceProvider), new Guid("e9f68bc5-553a-473e-b828-bfaa79ac047e")), ProblemSecurityState.UnprotectedThreat);
			AntivirusOnMailboxDisabled = new ApplicationProblemWithSecurityState(new ApplicationProblem(ResourcesStringsResourceProviderHelper.GetString_KSC_AvOnMailboxDisabled(ResourceProvider), new Guid("b3244920-7cd4-40f8-a513-0c27d217a81e")), ProblemSecurityState.UnprotectedThreat);
			AntivirusWorkWithError = new ApplicationProblemWithSecurityState(new ApplicationProblem(ResourcesStringsResourceProviderHelper.GetString_KSC_AvWithError(ResourceProvider), new Guid("5e778c15-3a03-43c8-9c29-102069887c42")), ProblemSecurityState.Informational);
			LastUpdateAntispamFailure = new ApplicationProblemWithSecurityState(new ApplicationProblem(ResourcesStringsResourceProviderHelper.GetString_KSC_LastUpdateAntispamFailure(ResourceProvider), new Guid("65606ef6-a35d-45ae-bb83-06ca9b6a8dd5")), ProblemSecurityState.Informational);
			SqlUnable = new ApplicationProblemWithSecurityState(new ApplicationProblem(ResourcesStringsResourceProviderHelper.GetString_KSC_SqlUnable(ResourceProvider), new Guid("78f0d884-7432-49c3-802c-e36c0e2629bd")), ProblemSecurityState.UnprotectedThreat);
			TicketUpdateFailed = new ApplicationProblemWithSecurityState(new ApplicationProblem(ResourcesStringsResourceProviderHelper.GetString_KSC_TicketUpdateFailed(ResourceProvider), new Guid("08de0f0b-5ac5-4344-89f3-aec7dd06f448")), ProblemSecurityState.UnprotectedThreat);
		    TicketExpiration = new ApplicationProblemWithSecurityState(new ApplicationProblem(ResourcesStringsResourceProviderHelper.GetString_KSC_TicketExpiration(ResourceProvider), new Guid("3d2e19a6-59d9-4288-b9f5-5f1e0fb399fa")), ProblemSecurityState.Informational);
		}
		#endregion // Constructors

		#region IKscApplicationProblemsProvider implementation
		/// <summary>
		/// The private setters mean these values are assigned only in the constructor, so every
		/// read returns the same instance.
		/// </summary>
		public ApplicationProblemWithSecurityState AntispamDisabled { get; private set; }
		public ApplicationProblemWithSecurityState AntivirusOnHubDisabled { get; private set; }
		public ApplicationProblemWithSecurityState AntivirusOnMailboxDisabled { get; private set; }
		public ApplicationProblemWithSecurityState AntivirusWorkWithError { get; private set; }
		public ApplicationProblemWithSecurityState AntispamWorkWithError { get; private set; }
		public ApplicationProblemWithSecurityState LastUpdateAntispamFailure { get; private set; }
		public ApplicationProblemWithSecurityState SqlUnable { get; private set; }
		public ApplicationProblemWithSecurityState TicketUpdateFailed { get; private set; }
		public ApplicationProblemWithSecurityState TicketExpiration { get; private set; }

		/// <summary>
		/// Formats the hour count into the localized text, e.g. 48 is passed as "48". The GUID and
		/// security state are the same as for every other outdated-bases instance.
		/// </summary>
		public ApplicationProblemWithSecurityState GetAntispamBasesOutdated(int hours)
		{
			return GetAntispamBasesOutdated(ResourcesStringsResourceProviderHelper.GetString_KSC_AsBasesOutdated(ResourceProvider, hours.ToString()));
		}

		/// <summary>
		/// Returns only the Problem part of each instance and drops the security state. The array
		/// order follows the listing here.
		/// </summary>
		protected override IEnumerable<ApplicationProblem> GetProductSpecificPossibleApplicationProblems()
		{
			return new[]
				{
					AntispamDisabled.Problem,
					AntispamWorkWithError.Problem,
					AntivirusOnHubDisabled.Problem,
					AntivirusOnMailboxDisabled.Problem,
					AntivirusWorkWithError.Problem,
					LastUpdateAntispamFailure.Problem,
					GetAntispamBasesOutdated(ResourcesStringsResourceProviderHelper.GetString_KSC_AsBasesOutdatedForPlugin(ResourceProvider)).Problem,
					TicketUpdateFailed.Problem,
					TicketExpiration.Problem,
					SqlUnable.Problem
				};
		}
		#endregion // IKscApplicationProblemsProvider implementation

		/// <summary>
		/// Static and varied only by text, so every outdated-bases problem gets the same GUID and
		/// UnprotectedThreat whatever hour count its description holds.
		/// </summary>
		private static ApplicationProblemWithSecurityState GetAntispamBasesOutdated(string description)
		{
			return new ApplicationProblemWithSecurityState(new ApplicationProblem(description, new Guid("af543cce-4d29-49cf-ad4e-38190ec0613b")), ProblemSecurityState.UnprotectedThreat);
		}
	}
}
