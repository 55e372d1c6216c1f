// Stand-in for the product's dashboard data provider (Common.Dashboard.IDashboardDataProvider), which the
// product's watchdog service builds from its running parts; neither is in this repo. It gives the brief data
// from what the stand-in's host reads in (the state of the antivirus on mailbox and transport, of the
// anti-spam and of the SQL server, and how each kind of bases was last updated) and from the licensing
// engine's state.
using System;
using System.Collections.Concurrent;
using System.Linq;
using Common.Dashboard;
using Enterprise.Common.Licensing;
using Enterprise.Licensing;
using Enterprise.LicensingPDK.Interfaces;

namespace Enterprise.Ksc.Integration.Watchdog
{
	public sealed class WatchdogDashboardDataProvider : IDashboardDataProvider
	{
		private readonly ILicensingProvider _licensingProvider;
		private readonly ConcurrentDictionary<DatabaseType, DatabaseUpdateStatus> _databaseUpdateStatuses = new ConcurrentDictionary<DatabaseType, DatabaseUpdateStatus>();
		private volatile ProductDeploymentDetails _deploymentDetails = new ProductDeploymentDetails
		{
			SqlServer = new ProductComponentDetails(),
			MailboxAntivirus = new ProductComponentDetails(),
			TransportAntivirus = new ProductComponentDetails(),
			Antispam = new ProductComponentDetails()
		};

		public WatchdogDashboardDataProvider(ILicensingProvider licensingProvider)
		{
			_licensingProvider = licensingProvider;
		}

		public void ReportComponentStates(ProductComponentState mailboxAntivirus, ProductComponentState transportAntivirus, ProductComponentState antispam, ProductComponentState sqlServer)
		{
			_deploymentDetails = new ProductDeploymentDetails
			{
				SqlServer = new ProductComponentDetails { State = sqlServer },
				MailboxAntivirus = new ProductComponentDetails { State = mailboxAntivirus },
				TransportAntivirus = new ProductComponentDetails { State = transportAntivirus },
				Antispam = new ProductComponentDetails { State = antispam }
			};
		}

		public void ReportDatabaseUpdateStatus(DatabaseUpdateStatus status)
		{
			_databaseUpdateStatuses[status.Type] = status;
		}

		public DashboardBriefData ProvideBriefData(bool forceUpdate)
		{
			var licensingStatus = _licensingProvider.GetLicensingStatusInfo();
			return new DashboardBriefData
			{
				BaseLicensingDetails = new LicensingDetails
				{
					LicenseIsFullyFunctional = licensingStatus.IsFullyFunctional(),
					LicenseStatus = licensingStatus.InvalidityReason,
					LastTicketRefreshCode = LicenseOperationStatusCode.OperationSuccess,
					LicenseExpirationDate = licensingStatus.ActiveKey.IsInstalled ? licensingStatus.LicenseExpirationDate : (DateTime?)null
				},
				DeploymentDetails = _deploymentDetails,
				DatabaseUpdateStatuses = _databaseUpdateStatuses.Values.ToArray()
			};
		}
	}
}
