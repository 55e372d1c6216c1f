/*
 * Tests the connector facade against a real WatchdogService listening on a fixed local TCP port.
 * The fixture seeds subsets in TestSettings and a registry uninstall key, starts the watchdog, and
 * builds the facade after putting the port in an environment variable. Most tests call the
 * facade's client, and some drive the providers directly with a fake dashboard. Two tests build
 * another facade on a different port. One fixture serves the whole class, so state such as
 * component states persists between tests, and each test that depends on it reports its own first.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using Enterprise.Common;
using Enterprise.Common.Localizing;
using Enterprise.Ksc.Integration;
using Enterprise.Ksc.Integration.ComponentStatuses;
using Enterprise.Ksc.Integration.Events;
using Enterprise.Ksc.Integration.HsdpStatuses;
using Enterprise.Ksc.Integration.Interfaces;
using Enterprise.Ksc.Integration.KscApplicationProperties;
using Enterprise.Ksc.Integration.Watchdog;
using Enterprise.Common.Logging;
using Enterprise.Common.Logging.Reactive;
using Enterprise.LicensingPDK.Interfaces;
using Enterprise.Notifications.Providers;
using Enterprise.Notifications.Transformation;
using Renvilia.Solveno.Integration;
using Renvilia.Solveno.Integration.Events;
using Renvilia.Solveno.Integration.Interfaces;
using Resources.Strings;
using Common.Dashboard;
using Configuration.SecurityForExchange;
using Configuration.SecurityForExchange.Updates;
using Enterprise.Configuration;
using Enterprise.Configuration.Subsets.DeploymentInformation;
using Enterprise.Configuration.Subsets.Integration;
using Enterprise.Configuration.Subsets.Updates;
using Microsoft.Win32;
using Xunit;

namespace Security.Tests.Connector
{
	public sealed class ConnectorFixture : IDisposable
	{
		public const int WatchdogPort = 18931;
		/// <summary>
		/// The product id from resources is appended to form this product's own uninstall entry.
		/// </summary>
		private const string UninstallKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\";

		public ConnectorFixture()
		{
			Resources = new StringResourcesProviderFactory().CreateResourceProvider(CultureInfo.InvariantCulture);
			// The product's settings and its uninstall key, as its setup and updater leave them.
			Settings.Put<IServerInformationSubset>("<Version>9.1.2.3</Version>");
			// Two installed components, each with its own update status below; the earlier update
			// date is what LastUpdateTime is expected to report.
			Settings.Put<IRenviliaDeploymentInformation>("<InstalledComponents><string>Antivirus</string><string>Antispam</string></InstalledComponents>");
			Settings.Put<IAntivirusUpdateStatusSubset>("<DateOfLastUpdate>2026-03-02T10:00:00Z</DateOfLastUpdate><IssueDate>2026-03-01T00:00:00Z</IssueDate>");
			Settings.Put<IAntispamUpdateStatusSubset>("<DateOfLastUpdate>2026-03-06T10:00:00Z</DateOfLastUpdate><IssueDate>2026-03-05T00:00:00Z</IssueDate>");
			// InstallDate is a yyyyMMdd string, which the client is expected to report as UTC
			// midnight of that day.
			using (var key = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32).CreateSubKey(UninstallKey + Resources.GetString_Installation_ProductId()))
				key.SetValue("InstallDate", "20260115");
			// The watchdog serves data read through the same settings manager the tests inspect
			// later.
			Watchdog = new WatchdogService(WatchdogPort, Resources, new CurrentTimeProvider(), Settings.Manager);
			// The facade is built only after the watchdog is listening on the port it is pointed
			// at.
			Facade = CreateFacade(WatchdogPort);
		}

		public IResourceProvider Resources { get; }
		public TestSettings Settings { get; } = new TestSettings();
		public WatchdogService Watchdog { get; }
		public RenviliaConnectorFacade Facade { get; }

		public static RenviliaConnectorFacade CreateFacade(int watchdogPort)
		{
			// The port reaches the facade through this process-wide variable, set before
			// construction. It stays set for any facade built later.
			Environment.SetEnvironmentVariable(WatchdogTcpEndpointDescriber.PortSettingName, watchdogPort.ToString());
			return new RenviliaConnectorFacade();
		}

		public void Dispose()
		{
			// The facade is disposed before the watchdog it talks to, and the registry entry is
			// removed last.
			Facade.Dispose();
			Watchdog.Dispose();
			Settings.Dispose();
			using (var key = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32))
				key.DeleteSubKeyTree(UninstallKey + Resources.GetString_Installation_ProductId(), false);
		}
	}

	// The watchdog's WCF hosts and the connector's daemon load the thread pool, which timing-based tests
	// elsewhere feel; this collection runs on its own.
	[CollectionDefinition(nameof(ConnectorTests), DisableParallelization = true)]
	public sealed class ConnectorCollection
	{
	}

	[Collection(nameof(ConnectorTests))]
	public class ConnectorTests : IClassFixture<ConnectorFixture>
	{
		private readonly ConnectorFixture _fixture;

		public ConnectorTests(ConnectorFixture fixture)
		{
			_fixture = fixture;
		}

		private IRenviliaKscClient Client => _fixture.Facade.KscClient;

		[Fact]
		public void EventCatalogueListsEverySettingWithItsName()
		{
			var settings = _fixture.Facade.GetEventSettings();

			// The catalogue is expected to hold exactly 41 settings, each with a non-empty display
			// name.
			Assert.Equal(41, settings.Length);
			Assert.All(settings, setting => Assert.False(string.IsNullOrEmpty(setting.DisplayName)));
		}

		[Fact]
		public void PropertiesComeFromTheProductsSettingsAndItsUninstallKey()
		{
			var properties = Client.GetApplicationProperties();

			Assert.True(Client.IsProductRunning());
			Assert.Equal(_fixture.Resources.GetString_Common_ProductName(), properties.DisplayName);
			Assert.Equal("9.1.2.3", properties.Version);
			Assert.Equal(new DateTime(2026, 1, 15, 0, 0, 0, DateTimeKind.Utc), properties.InstallTime);
			// Of the two installed components, the bases of the older issue count.
			Assert.Equal(new DateTime(2026, 3, 2, 10, 0, 0, DateTimeKind.Utc), properties.LastUpdateTime);
			Assert.Equal(new DateTime(2026, 3, 1, 0, 0, 0, DateTimeKind.Utc), properties.AntivirusBasesIssueDate?.ToUniversalTime());
		}

		[Fact]
		public void WithoutLicenceTheProblemsAreTheLicencesBasesAndSqlServersButNotTheSwitchedOffComponents()
		{
			// The first component is disabled and the last two are bad. The expected problems
			// include the SQL failure but nothing for the disabled component.
			_fixture.Watchdog.Dashboard.ReportComponentStates(ProductComponentState.Disabled, ProductComponentState.Good, ProductComponentState.BadState, ProductComponentState.BadState);
			_fixture.Watchdog.Dashboard.ReportDatabaseUpdateStatus(new DatabaseUpdateStatus { Type = DatabaseType.Antivirus, IsConsistent = true, ExpiryPeriod = TimeSpan.FromDays(7) });

			var status = Client.GetApplicationStatus();

			var problems = new RenviliaKscApplicationProblemsProvider(_fixture.Resources);
			Assert.Equal(ApplicationSecurityState.Critical, status.SecurityState);
			// Problem ids must come in this order: missing licence, bases outdated by the 7-day
			// period, then SQL.
			Assert.Equal(new[] { problems.NoBaseLicense.Problem.Id, problems.GetAntivirusBasesOutdated(7).Problem.Id, problems.SqlUnable.Problem.Id }, status.Problems.Select(problem => problem.Id));
			Assert.Equal(_fixture.Resources.GetString_KSC_Licensing_InvalidityReasonNoLicenseKey(), status.Problems.First().Description);
			// Asking for status records in settings that the status was requested.
			Assert.True(_fixture.Settings.Manager.Load<IIntegrationWithExternalServicesHistorySubset>().IsProductStatusRequestedByKsc);
		}

		// The product's dashboard data, given as it is (the product's own provider is not in this repo).
		private sealed class Dashboard : IDashboardDataProvider
		{
			public DashboardBriefData Data;
			/// <summary>
			/// forceUpdate is ignored; the test mutates Data between calls to change what the
			/// provider sees.
			/// </summary>
			public DashboardBriefData ProvideBriefData(bool forceUpdate) => Data;
		}

		[Fact]
		public void StatusListsCriticalThenWarningProblemsFirstKeepsFourAndTakesTheWorstState()
		{
			ProductComponentDetails State(ProductComponentState state) => new ProductComponentDetails { State = state };
			// The licence works but expires soon, the antivirus bases are expired, one component
			// is disabled, and two are in a bad state.
			var dashboard = new Dashboard { Data = new DashboardBriefData
			{
				BaseLicensingDetails = new LicensingDetails { LicenseIsFullyFunctional = true, WillLicenseExpireSoon = true, LicenseExpirationDate = new DateTime(2026, 4, 1) },
				DeploymentDetails = new ProductDeploymentDetails { MailboxAntivirus = State(ProductComponentState.Disabled), TransportAntivirus = State(ProductComponentState.Good),
					Antispam = State(ProductComponentState.BadState), SqlServer = State(ProductComponentState.BadState) },
				DatabaseUpdateStatuses = new[] { new DatabaseUpdateStatus { Type = DatabaseType.Antivirus, IsConsistent = true, LastUpdateResultCode = 0, LastUpdateSucceeded = true, IsDatabaseExpired = true, ExpiryPeriod = TimeSpan.FromDays(7) } }
			} };
			var problems = new RenviliaKscApplicationProblemsProvider(_fixture.Resources);
			var hsdp = new RenviliaKscHsdpProvider(problems, dashboard, new EmptyReactiveEventPublisher<KscApplicationInformationRequestEvents>(), _fixture.Settings.Manager);

			// Five conditions qualify, but only four problems are expected: the critical bases
			// problem first, then the licence warning, then the two component problems. The SQL
			// problem is dropped.
			var status = hsdp.GetApplicationProblems();
			// Removing the update statuses removes the only critical problem, so the state drops
			// to Warning.
			dashboard.Data.DatabaseUpdateStatuses = new DatabaseUpdateStatus[0];
			var withoutCritical = hsdp.GetApplicationProblems().SecurityState;
			// Without the expiry warning the state is Ok, although components are still disabled
			// or bad.
			dashboard.Data.BaseLicensingDetails.WillLicenseExpireSoon = false;
			var withoutWarning = hsdp.GetApplicationProblems().SecurityState;

			Assert.Equal(ApplicationSecurityState.Critical, status.SecurityState);
			Assert.Equal(new[] { problems.GetAntivirusBasesOutdated(7), problems.GetBaseLicenseWillExpireSoon(new DateTime(2026, 4, 1)), problems.AntivirusOnMailboxDisabled, problems.AntispamWorkWithError }
				.Select(problem => problem.Problem.Description), status.Problems.Select(problem => problem.Description));
			Assert.Equal(new[] { ApplicationSecurityState.Warning, ApplicationSecurityState.Ok }, new[] { withoutCritical, withoutWarning });
		}

		[Fact]
		public void NoKeyOrActivationCodeIsAcceptedOrApplied()
		{
			// Arbitrary bytes; the client refuses every key and code regardless.
			var key = new byte[] { 1, 2, 3 };

			Assert.False(Client.IsLicenseApplicable(key));
			Assert.False(Client.IsActivationCodeApplicable("AAAAA-BBBBB-CCCCC-DDDDD"));
			Client.ApplyLicense(key, true);
			Client.ApplyLicense(key, false);
			Client.ApplyActivationCode("AAAAA-BBBBB-CCCCC-DDDDD");

			var licence = Client.GetLicenseInfo();
			Assert.Equal(InvalidityReason.NoLicenseKey, licence.InvalidityReason);
			Assert.False(licence.ActiveKey.IsInstalled);
			// The apply attempts still record in settings that a licence install was tried.
			Assert.True(_fixture.Settings.Manager.Load<IIntegrationWithExternalServicesHistorySubset>().IsLicenseInstalledViaKsc);
			// The refusal itself crosses the service boundary.
			var endpoints = new WatchdogTcpEndpointDescriber(ConnectorFixture.WatchdogPort, "watchdog");
			// A direct channel to the watchdog's licence service checks that the refusal is also
			// returned there.
			var provider = System.ServiceModel.ChannelFactory<IKscLicenseProvider>.CreateChannel(endpoints.GetServiceBinding(typeof(IKscLicenseProvider)),
				new System.ServiceModel.EndpointAddress(endpoints.GetServiceAddress(typeof(IKscLicenseProvider))));
			Assert.Equal(LicenseOperationStatus.Fail, provider.ChangeActiveKey(key).Status);
		}

		[Fact]
		public void ComponentStatusFollowsTheStateOfTheProductsParts()
		{
			// The expected statuses show that the first two arguments drive the antivirus status
			// and the third drives antispam.
			_fixture.Watchdog.Dashboard.ReportComponentStates(ProductComponentState.Disabled, ProductComponentState.Good, ProductComponentState.BadState, ProductComponentState.Good);
			var statusInfo = Client.GetComponentsStatusInfo();
			_fixture.Watchdog.Dashboard.ReportComponentStates(ProductComponentState.BadState, ProductComponentState.Good, ProductComponentState.Disabled, ProductComponentState.Good);
			var changed = Client.GetComponentsStatusInfo();

			// The antivirus is running while one of its parts runs and none fails.
			Assert.Equal(new[] { ComponentStatus.Running, ComponentStatus.Failure }, new[] { statusInfo.AvComponentStatus, statusInfo.AsComponentStatus });
			Assert.Equal(new[] { ComponentStatus.Failure, ComponentStatus.Stopped }, new[] { changed.AvComponentStatus, changed.AsComponentStatus });
		}

		[Fact]
		public void UpdaterConfigurationNamesEveryUpdatedComponent()
		{
			var configuration = Client.GetUpdaterConfiguration();

			Assert.Equal(global::Common.Constants.UpdaterApplicationName, configuration.ApplicationName);
			Assert.Contains("RETR1901", configuration.Components);
			Assert.Contains("RETR1901_Antivirus", configuration.Components);
			Assert.Contains("Antispam", configuration.Components);
		}

		[Fact]
		public void DaemonHandsProductEventsToTheNotifierAndTellsTheRefresher()
		{
			// The catalogue entry for licence expiry supplies the event's type and settings.
			var setting = _fixture.Facade.GetEventSettings().First(s => s.TypeId == KscEventType.LicenseExpired);
			// The event is queued at the watchdog before the daemon starts, so the daemon has to
			// pick it up from there.
			_fixture.Watchdog.Events.Notify(setting.ToKscEventWithDescription("licence expired"));
			var refresher = new RecordingRefresher();
			var notifier = new RecordingNotifier();

			_fixture.Facade.InitializeRequestInformationDaemon(refresher, notifier);

			// The daemon works on its own thread; the wait gives it up to 20 seconds to deliver.
			Assert.True(notifier.Received.Wait(TimeSpan.FromSeconds(20)));
			Assert.Equal("licence expired", notifier.Event.Description);
			Assert.Equal(KscEventType.LicenseExpired, notifier.Event.EventSettings.TypeId);
			Assert.True(refresher.ChangesNotified);
		}

		[Fact]
		public void UnreachableWatchdogGivesNotRunningAndFallbacks()
		{
			// Nothing listens 100 ports up, so every call must take its fallback path.
			using (var facade = ConnectorFixture.CreateFacade(ConnectorFixture.WatchdogPort + 100))
			{
				var client = facade.KscClient;

				Assert.False(client.IsProductRunning());
				Assert.Equal(ApplicationSecurityState.Critical, client.GetApplicationStatus().SecurityState);
				Assert.Equal(InvalidityReason.NoLicenseKey, client.GetLicenseInfo().InvalidityReason);
				Assert.Equal(ComponentStatus.Unknown, client.GetComponentsStatusInfo().AvComponentStatus);
				// The known statistics name still yields a body while the watchdog is unreachable;
				// an unknown name returns false.
				Assert.True(client.TryGetStatistics("AvSummaryStatistics", DateTime.UtcNow.AddDays(-1), DateTime.UtcNow, out string statistics));
				Assert.Contains("RenviliaAntivirusStatistics", statistics);
				Assert.False(client.TryGetStatistics("Unknown", DateTime.UtcNow.AddDays(-1), DateTime.UtcNow, out _));
			}
		}

		[Fact]
		public void DaemonTellsTheRefresherWhenTheProductStartsRunning()
		{
			// A second watchdog on its own port, so this test does not depend on the fixture's
			// instance.
			const int port = ConnectorFixture.WatchdogPort + 20;
			using (var facade = ConnectorFixture.CreateFacade(port))
			using (new WatchdogService(port, _fixture.Resources, new CurrentTimeProvider(), _fixture.Settings.Manager))
			{
				var refresher = new RecordingRefresher();

				facade.InitializeRequestInformationDaemon(refresher, new RecordingNotifier());

				// The daemon must report the running state within 20 seconds of being started.
				Assert.True(refresher.RunningStateRefreshed.Wait(TimeSpan.FromSeconds(20)));
			}
		}

		[Fact]
		public void ProductLicenceNotificationBecomesAnAdministrationServerEvent()
		{
			var queue = new KscEventsProvider(new CurrentTimeProvider(), new ComponentLoggerAggregator<KscEventsStorage>(new IComponentLogger<KscEventsStorage>[0]),
				KscEventsProvider.DefaultMaximumEventAge, KscEventsProvider.DefaultMaximumQueueSize);
			var productNotifier = new RenviliaProductSpecificSolvenoEventsNotifier(queue, new RenviliaKscEventSettingsFactory(_fixture.Resources));
			var values = new Values("SERIAL", "0001-2345");

			// %SERIAL% is filled from the value provider and %OTHER% stays as written because the
			// provider has no value for it. Id 1005 maps to LicenseExpired.
			new SolvenoEventsNotifier(productNotifier, new TemplateTransformer(), "Key %SERIAL% expired, %OTHER% kept", 1005).Notify(values);
			// Id 1006 is expected to yield no event, so the queue ends up holding one.
			new SolvenoEventsNotifier(productNotifier, new TemplateTransformer(), "not forwarded", 1006).Notify(values);

			var kscEvent = queue.GetEvents().Single();
			Assert.Equal(KscEventType.LicenseExpired, kscEvent.EventSettings.TypeId);
			Assert.Equal("Key 0001-2345 expired, %OTHER% kept", kscEvent.Description);
		}

		/// <summary>
		/// Knows a single entity; any other name returns false with a null value.
		/// </summary>
		private sealed class Values : IEntityValueProvider
		{
			private readonly string _entity;
			private readonly string _value;

			public Values(string entity, string value)
			{
				_entity = entity;
				_value = value;
			}

			public bool TryGetValue(string entity, out string value)
			{
				value = entity == _entity ? _value : null;
				return entity == _entity;
			}
		}

		private sealed class RecordingRefresher : IInformationRefresher
		{
			/// <summary>
			/// Written on the daemon's thread and read on the test thread, hence volatile.
			/// </summary>
			public volatile bool ChangesNotified;
			/// <summary>
			/// Lets the test block until the daemon calls RefreshApplicationRunningState.
			/// </summary>
			public readonly ManualResetEventSlim RunningStateRefreshed = new ManualResetEventSlim();

			public void RefreshApplicationRunningState()
			{
				RunningStateRefreshed.Set();
			}

			public void NotifyAboutApplicationChanges()
			{
				ChangesNotified = true;
			}
		}

		private sealed class RecordingNotifier : IKscEventsNotifier
		{
			public readonly ManualResetEventSlim Received = new ManualResetEventSlim();
			public KscEvent Event;

			public void Notify(KscEvent kscEvent)
			{
				// The event is stored before Set, so a test woken by Wait finds it already filled
				// in.
				Event = kscEvent;
				Received.Set();
			}
		}
	}
}
