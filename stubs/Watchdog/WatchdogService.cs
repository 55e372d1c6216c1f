// Stand-in for the product's "watchdog" service, the Windows service of the mail-security product that
// the administration-server connector calls over WCF (KscContainerBase.CreateWcfServiceProvider("watchdog")).
// The service itself is not in this repo. This stand-in publishes the contracts the connector calls, on
// net.tcp over loopback (WatchdogTcpEndpointDescriber), with the members the connector calls only:
// - product events: this repo's own KscEventsProvider, a queue that the stand-in's host fills (Notify);
// - application properties: the product name from the resources, this build's version, the time the
//   stand-in started as the installation time, and no bases update (the stand-in has no bases);
// - licence: no key is installed and the stand-in can verify none, so every key and activation code is
//   refused (not applicable; applying is answered with a fault, as LicenseOperationResult cannot
//   cross WCF: it has no data contract nor parameterless constructor);
// - status: problems derived from that licence state by the product's rules (no key: the critical
//   "no licence key" problem; scanning-module problems are not reported while the licence does not work);
// - component status: the states the stand-in's host reports (unknown until it reports one).
// - statistics of the four dashboards: when the host gives the product's statistics (a server statistics
//   loader, the antivirus and anti-spam schemas and the settings), this repo's own providers answer them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using Enterprise.Common;
using Enterprise.Common.Licensing;
using Enterprise.Common.Localizing;
using Enterprise.Common.Logging;
using Enterprise.Common.ServiceInfrastructure;
using Enterprise.Configuration;
using Enterprise.Statistics.Schema;
using Enterprise.Ksc.Integration.ComponentStatuses;
using Enterprise.Ksc.Integration.Events;
using Enterprise.Ksc.Integration.HsdpStatuses;
using Enterprise.Ksc.Integration.KscApplicationProperties;
using Enterprise.LicensingPDK.Interfaces;
using Renvilia.Solveno.Integration;
using Renvilia.Solveno.Integration.Interfaces;
using Renvilia.Solveno.Integration.Interfaces.Statistics;
using Renvilia.Solveno.Integration.Statistics;
using Statistics.Automation;

namespace Enterprise.Ksc.Integration.Watchdog
{
	public sealed class WatchdogService : IKscApplicationPropertiesProvider, IKscHsdpProvider, IKscLicenseProvider, IRenviliaKscComponentsStatusProvider, IDisposable
	{
		private readonly IResourceProvider _resourceProvider;
		private readonly RenviliaKscApplicationProblemsProvider _problemsProvider;
		private readonly DateTime _installTime;
		private readonly LicensingStatusInfo2 _licensingStatusInfo = LicensingStatusInfo2.NoLicense;
		private readonly WcfServicesPublisher _publisher;
		private volatile ComponentStatus _antivirusStatus = ComponentStatus.Unknown;
		private volatile ComponentStatus _antispamStatus = ComponentStatus.NotInstalled;

		public WatchdogService(int port, IResourceProvider resourceProvider, ICurrentTimeProvider currentTimeProvider)
			: this(port, resourceProvider, currentTimeProvider, null, null, null, null)
		{
		}

		public WatchdogService(int port, IResourceProvider resourceProvider, ICurrentTimeProvider currentTimeProvider,
			IServerReportStatisticsDataLoader statisticsLoader, StatisticsSchema antivirusSchema, StatisticsSchema antispamSchema, IConfigurationManager configurationManager)
		{
			_resourceProvider = resourceProvider;
			_problemsProvider = new RenviliaKscApplicationProblemsProvider(resourceProvider);
			_installTime = currentTimeProvider.GetCurrentUtcTime();
			Events = new KscEventsProvider(currentTimeProvider, new ComponentLoggerAggregator<KscEventsStorage>(new IComponentLogger<KscEventsStorage>[0]),
				KscEventsProvider.DefaultMaximumEventAge, KscEventsProvider.DefaultMaximumQueueSize);
			var services = new List<PublishedService>
				{
					PublishedService.CreatePublishedService<IKscApplicationPropertiesProvider>(this, false, false),
					PublishedService.CreatePublishedService<IKscHsdpProvider>(this, false, false),
					PublishedService.CreatePublishedService<IKscLicenseProvider>(this, false, false),
					PublishedService.CreatePublishedService<IRenviliaKscComponentsStatusProvider>(this, false, false),
					PublishedService.CreatePublishedService<IKscEventsProvider>(Events, false, false)
				};
			if (statisticsLoader != null)
			{
				services.Add(PublishedService.CreatePublishedService<IRenviliaKscAntivirusStatisticsProvider>(new RenviliaKscAntivirusStatisticsProvider(statisticsLoader, antivirusSchema, configurationManager), false, false));
				services.Add(PublishedService.CreatePublishedService<IRenviliaKscAntivirusDetailedStatisticsProvider>(new RenviliaKscAntivirusDetailedStatisticsProvider(statisticsLoader, antivirusSchema, configurationManager), false, false));
				services.Add(PublishedService.CreatePublishedService<IRenviliaKscAntispamStatisticsProvider>(new RenviliaKscAntispamStatisticsProvider(statisticsLoader, antispamSchema, configurationManager), false, false));
				services.Add(PublishedService.CreatePublishedService<IRenviliaKscAntispamDetailedStatisticsProvider>(new RenviliaKscAntispamDetailedStatisticsProvider(statisticsLoader, antispamSchema, configurationManager), false, false));
			}
			_publisher = new WcfServicesPublisher(services.ToArray(), new WatchdogTcpEndpointDescriber(port, "watchdog"));
		}

		/// <summary>
		/// The product's event queue: the host notifies it of product events, the connector takes them.
		/// </summary>
		public KscEventsProvider Events { get; }

		public void ReportComponentStatuses(ComponentStatus antivirusStatus, ComponentStatus antispamStatus)
		{
			_antivirusStatus = antivirusStatus;
			_antispamStatus = antispamStatus;
		}

		public ApplicationProperties GetApplicationProperties()
		{
			return new ApplicationProperties(_installTime, null, _resourceProvider.GetString_Common_ProductName(),
				typeof(WatchdogService).Assembly.GetName().Version.ToString(), null);
		}

		public ApplicationStatus GetApplicationProblems()
		{
			var problems = GetLicenseProblems().ToArray();
			var securityState = problems.Any(problem => problem.SecurityState == ProblemSecurityState.Critical) ? ApplicationSecurityState.Critical
				: problems.Any(problem => problem.SecurityState == ProblemSecurityState.Warning) ? ApplicationSecurityState.Warning
				: ApplicationSecurityState.Ok;
			return new ApplicationStatus(securityState, problems.Take(4).Select(problem => problem.Problem).ToArray());
		}

		private IEnumerable<ApplicationProblemWithSecurityState> GetLicenseProblems()
		{
			if (_licensingStatusInfo.IsFullyFunctional())
			{
				yield break;
			}
			yield return _licensingStatusInfo.InvalidityReason == InvalidityReason.NoLicenseKey ? _problemsProvider.NoBaseLicense : _problemsProvider.BaseLicenseInvalid;
		}

		public LicensingStatusInfo2 GetLicensingStatusInfo()
		{
			return _licensingStatusInfo;
		}

		public bool IsLicenseApplicable(byte[] key)
		{
			return false;
		}

		public bool IsActivationCodeApplicable(string activationCode)
		{
			return false;
		}

		public void ApplyActivationCode(string activationCode)
		{
			throw new FaultException("The activation code cannot be verified.");
		}

		public LicenseOperationResult ChangeActiveKey(byte[] key)
		{
			throw new FaultException("The key cannot be verified.");
		}

		public LicenseOperationResult ChangeAdditionalKey(byte[] key)
		{
			throw new FaultException("The key cannot be verified.");
		}

		public RenviliaComponentsStatusInfo GetComponentsStatusInfo()
		{
			return new RenviliaComponentsStatusInfo { AvComponentStatus = _antivirusStatus, AsComponentStatus = _antispamStatus };
		}

		public void Dispose()
		{
			_publisher.Dispose();
		}
	}
}
