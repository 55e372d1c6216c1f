/*
 * Turns the dashboard's brief server data into this product's list of KSC problems with their
 * security states. GetProblemsWithSecurityState fetches the brief data once per call and
 * concatenates five checks in a fixed order: base licence, scanning modules, antivirus bases,
 * antispam bases and SQL. Each check is an iterator that yields zero or more shared instances from
 * the application problems provider. Nothing is evaluated until the caller enumerates the result,
 * and each enumeration reruns the checks against the same snapshot.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common.Dashboard;
using Enterprise.Common.Logging.Reactive;
using Enterprise.Configuration;
using Enterprise.Ksc.Integration;
using Enterprise.Ksc.Integration.HsdpStatuses;

namespace Renvilia.Solveno.Integration
{
	/// <summary>
	/// KSC HSDP-state of problems provider
	/// </summary>
	public sealed class RenviliaKscHsdpProvider : KscHsdpProviderBase
	{
		#region Fields
		private readonly RenviliaKscApplicationProblemsProvider _applicationProblemsProvider;
		private readonly IDashboardDataProvider _dashboardDataProvider;
		#endregion // Fields

		public RenviliaKscHsdpProvider(RenviliaKscApplicationProblemsProvider applicationProblemsProvider, IDashboardDataProvider dashboardDataProvider, IReactiveEventPublisher<KscApplicationInformationRequestEvents> kscEventPublisher, IConfigurationManager configurationManager)
		: base(kscEventPublisher, configurationManager)
		{
			_applicationProblemsProvider = applicationProblemsProvider;
			_dashboardDataProvider = dashboardDataProvider;
		}

		#region Methods
		protected override IEnumerable<ApplicationProblemWithSecurityState> GetProblemsWithSecurityState()
		{
			// Fetched eagerly on entry, while the Concat chain stays lazy, so every enumeration of
			// the result reads this single snapshot.
			var serverStatusInfo = _dashboardDataProvider.ProvideBriefData(false);
			var applicationProblems = GetBaseLicenseProblems(serverStatusInfo.BaseLicensingDetails)
				.Concat(GetScanningModulesProblems(serverStatusInfo))
				.Concat(GetAntivirusBasesProblems(serverStatusInfo))
				.Concat(GetAntispamBasesProblems(serverStatusInfo))
				.Concat(GetSqlProblems(serverStatusInfo));

			return applicationProblems;
		}

		private IEnumerable<ApplicationProblemWithSecurityState> GetSqlProblems(DashboardBriefData serverStatusInfo)
		{
			// Any state other than Good, not only a failure state, reports SqlUnable.
			if (serverStatusInfo.DeploymentDetails.SqlServer.State != ProductComponentState.Good)
			{
				yield return _applicationProblemsProvider.SqlUnable; // cannot check SQL - consider as error
			}
		}

		private IEnumerable<ApplicationProblemWithSecurityState> GetAntivirusBasesProblems(DashboardBriefData serverStatusInfo)
		{
			var databaseUpdateStatus = GetDatabaseUpdateStatus(serverStatusInfo, DatabaseType.Antivirus);
			if (databaseUpdateStatus == null)
			{
				yield break; // no any antivirus on the server
			}

			// A failure is reported when the database is inconsistent, or when a result code
			// exists and the last update did not succeed. A missing result code on its own is not
			// a failure.
			if (!databaseUpdateStatus.IsConsistent || (databaseUpdateStatus.LastUpdateResultCode.HasValue && !databaseUpdateStatus.LastUpdateSucceeded))
			{
				yield return _applicationProblemsProvider.LastUpdateAntivirusFailure;
			}

			// Outdated is checked only for a consistent database, so an inconsistent one yields
			// just the failure problem. Outdated means either no update result yet, or a
			// successful last update with an expired database, e.g. a consistent database with no
			// result code yields outdated without a failure.
			if (databaseUpdateStatus.IsConsistent)
			{
				bool isAntivirusNeverStarted = !databaseUpdateStatus.LastUpdateResultCode.HasValue;
				bool isAntivirusOutdated = databaseUpdateStatus.LastUpdateSucceeded && databaseUpdateStatus.IsDatabaseExpired;

				if (isAntivirusNeverStarted || isAntivirusOutdated)
				{
					// The expiry period is truncated to whole days, e.g. 2.9 days passes 2.
					yield return _applicationProblemsProvider.GetAntivirusBasesOutdated((int)databaseUpdateStatus.ExpiryPeriod.TotalDays); // bases are out of date
				}
			}
		}

		private IEnumerable<ApplicationProblemWithSecurityState> GetAntispamBasesProblems(DashboardBriefData serverStatusInfo)
		{

			var databaseUpdateStatus = GetDatabaseUpdateStatus(serverStatusInfo, DatabaseType.Antispam);
			if (databaseUpdateStatus == null)
			{
				yield break; // no any antispam on the server
			}

			// Applies the same failure and outdated rules as the antivirus check.
			if (!databaseUpdateStatus.IsConsistent || (databaseUpdateStatus.LastUpdateResultCode.HasValue && !databaseUpdateStatus.LastUpdateSucceeded))
			{
				yield return _applicationProblemsProvider.LastUpdateAntispamFailure;
			}

			if (databaseUpdateStatus.IsConsistent)
			{
				bool isAntivirusNeverStarted = !databaseUpdateStatus.LastUpdateResultCode.HasValue;
				bool isAntivirusOutdated = databaseUpdateStatus.LastUpdateSucceeded && databaseUpdateStatus.IsDatabaseExpired;

				if (isAntivirusNeverStarted || isAntivirusOutdated)
				{
					// Unlike the antivirus check, this passes whole hours, truncated, e.g. 36.5
					// hours becomes 36, which the problems provider formats into its localized
					// text.
					yield return _applicationProblemsProvider.GetAntispamBasesOutdated((int)databaseUpdateStatus.ExpiryPeriod.TotalHours);
				}
			}
		}

		private static DatabaseUpdateStatus GetDatabaseUpdateStatus(DashboardBriefData serverStatusInfo, DatabaseType type)
		{
			// SingleOrDefault returns null when no status of this type exists, which the callers
			// treat as the component being absent. It throws if more than one status matches.
			return serverStatusInfo.DatabaseUpdateStatuses.SingleOrDefault(status => status.Type == type);
		}

		private IEnumerable<ApplicationProblemWithSecurityState> GetScanningModulesProblems(DashboardBriefData serverStatusInfo)
		{
			if (!serverStatusInfo.BaseLicensingDetails.LicenseIsFullyFunctional)
			{
				// in this case scanning modules are also will be disabled automatically
				// and additional problems will lead to confusion
				yield break;
			}

			// Mailbox and transport antivirus are checked separately for Disabled, so both can be
			// reported. BadState on either one yields a single shared error problem.
			if (serverStatusInfo.DeploymentDetails.MailboxAntivirus.State == ProductComponentState.Disabled)
			{
				yield return _applicationProblemsProvider.AntivirusOnMailboxDisabled;
			}

			if (serverStatusInfo.DeploymentDetails.TransportAntivirus.State == ProductComponentState.Disabled)
			{
				yield return _applicationProblemsProvider.AntivirusOnHubDisabled;
			}

			if (serverStatusInfo.DeploymentDetails.MailboxAntivirus.State == ProductComponentState.BadState || serverStatusInfo.DeploymentDetails.TransportAntivirus.State == ProductComponentState.BadState)
			{
				yield return _applicationProblemsProvider.AntivirusWorkWithError;
			}

			if (serverStatusInfo.DeploymentDetails.Antispam.State == ProductComponentState.Disabled)
			{
				yield return _applicationProblemsProvider.AntispamDisabled;
			}

			if (serverStatusInfo.DeploymentDetails.Antispam.State == ProductComponentState.BadState)
			{
				yield return _applicationProblemsProvider.AntispamWorkWithError;
			}
		}

		/// <summary>
		/// Returns at most two problems for a fully functional licence, one about the ticket and
		/// one about licence expiry, and exactly one problem otherwise.
		/// </summary>
		private IEnumerable<ApplicationProblemWithSecurityState> GetBaseLicenseProblems(LicensingDetails baseLicensingDetails)
		{
			if (baseLicensingDetails.LicenseIsFullyFunctional)
			{
				// After a failed ticket refresh, TicketExpiration is reported during the
				// activation-key grace period. Otherwise TicketUpdateFailed is reported, but only
				// if the ticket will expire soon.
				if (baseLicensingDetails.LastTicketRefreshCode != Enterprise.LicensingPDK.Interfaces.LicenseOperationStatusCode.OperationSuccess)
				{
					if (baseLicensingDetails.LicenseStatus == Enterprise.LicensingPDK.Interfaces.InvalidityReason.ActivationKeyGracePeriodStatus)
					{
						yield return _applicationProblemsProvider.TicketExpiration;
					}
					else
					{
						if (baseLicensingDetails.WillTicketExpireSoon)
						{
							yield return _applicationProblemsProvider.TicketUpdateFailed;
						}
					}
				}

				if (baseLicensingDetails.WillLicenseExpireSoon)
				{
					// LicenseExpirationDate is nullable and .Value throws
					// InvalidOperationException when it is empty, so a date must be set whenever
					// WillLicenseExpireSoon is true.
					yield return _applicationProblemsProvider.GetBaseLicenseWillExpireSoon(baseLicensingDetails.LicenseExpirationDate.Value);
				}
			}
			else
			{
				// The switch picks no key, expired with its date, or a generic invalid licence for
				// any other status. The Expired case also reads .Value and so needs a date to be
				// set.
				switch (baseLicensingDetails.LicenseStatus)
				{
					case Enterprise.LicensingPDK.Interfaces.InvalidityReason.NoLicenseKey:
						yield return _applicationProblemsProvider.NoBaseLicense;
						break;

					case Enterprise.LicensingPDK.Interfaces.InvalidityReason.Expired:
						yield return _applicationProblemsProvider.GetBaseLicenseExpired(baseLicensingDetails.LicenseExpirationDate.Value);
						break;

					default:
						yield return _applicationProblemsProvider.BaseLicenseInvalid;
						break;
				}
			}
		}
		#endregion Methods
	}
}
