/*
 * Checks how statistics from several servers are merged, grouped and shown. A fake server set
 * hands every server the same loader, and the fetcher merges the rows of each server that answers
 * per period, verdict and source. Servers that throw, or all servers once shutdown has started,
 * are listed as not reported. Report areas come from settings files of installations and profiles
 * built by Deployment and Profile. The dashboard fetchers and the DLP provider sum the loaded rows
 * into daily, weekly and monthly counts, and each database test builds a fresh StatisticsDatabase
 * first.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using ClusterAwareness.Interfaces;
using Common.ShutdownStatus;
using Common.Statistics;
using Configuration.SecurityForExchange.ExchangeServer;
using Configuration.SecurityForExchange.Profiles;
using Configuration.SecurityForExchange.Statistics;
using Enterprise.Common;
using Enterprise.Common.Logging;
using Enterprise.Common.Services;
using Enterprise.Configuration;
using Enterprise.Configuration.Subsets.Dlp.Dashboard;
using Enterprise.Configuration.UpdateNotifications;
using Enterprise.Statistics;
using Enterprise.Statistics.Core;
using Enterprise.Statistics.DataAccessLayer;
using Enterprise.Statistics.Dlp;
using Enterprise.Statistics.Schema;
using Statistics;
using Statistics.Dashboard;
using Statistics.Merging;
using Statistics.Reports;
using Xunit;
using static Security.Tests.Statistics.StatisticsDatabase;

namespace Security.Tests.Statistics
{
	[Collection("Database")]
	public class StatisticsTests
	{
		/// <summary>
		/// Rows collected at Day plus one hour fall in the first 12-hour or daily slice.
		/// </summary>
		internal static readonly DateTime Day = new DateTime(2026, 3, 1, 0, 0, 0, DateTimeKind.Utc);

		// The servers as the remote-service factory reaches them: each answers from its statistics database (here one for all,
		// each row naming its server), a server that is down does not answer.
		internal sealed class Servers : IProviderFactory, IProvider, IShutdownStatusChecker
		{
			/// <summary>
			/// Every server gets the same loader, so each answer holds rows of all servers, and the
			/// tests expect only the rows naming a server to count for it.
			/// </summary>
			readonly IStatisticsDataLoader _loader;
			readonly string[] _down;
			public Servers(IStatisticsDataLoader loader, params string[] down) { _loader = loader; _down = down; }
			public bool IsShutdownStarted { get; set; }
			/// <summary>
			/// Names are matched exactly against the down list; any other name gets this same
			/// object as its provider.
			/// </summary>
			public IProvider GetProvider(string serverName) => _down.Contains(serverName) ? throw new InvalidOperationException(serverName + " is down") : this;
			public object GetService(Type serviceType) => _loader;
		}

		/// <summary>
		/// The same Servers object serves as the provider factory and the shutdown checker.
		/// </summary>
		internal static AggregatedStatisticsFetcher Fetcher(Servers servers) =>
			new AggregatedStatisticsFetcher(new StatisticsMerger(), servers, new EmptyComponentLogger(), servers);

		// The settings of the servers as their subset files hold them: this server's installation (the first given), every server's
		// installation (name and DAG cluster) and the profiles.
		internal static TestSettings Deployment(string profiles, ISubsetUpdatedEventRaiser raiser, params (string Fqdn, string Dag)[] servers)
		{
			// A null Dag leaves out the cluster elements, so that server is standalone.
			string Installation((string Fqdn, string Dag) server) => $"<ServerFqdn>{server.Fqdn}</ServerFqdn>" + (server.Dag == null ? "" : $"<ClusterType>Dag</ClusterType><ClusterName>{server.Dag}</ClusterName>");
			var settings = new TestSettings(raiser);
			// The first server given becomes this server's own installation.
			settings.Put<IServerProductInstallation3>(Installation(servers[0]));
			settings.Put<IServerProductInstallationList3>("<Items>" + string.Concat(servers.Select(server => $"<IServerProductInstallation3>{Installation(server)}</IServerProductInstallation3>")) + "</Items>");
			settings.Put<IProfilesListSubset>($"<Items>{profiles}</Items>");
			return settings;
		}

		internal static string Profile(string name, params string[] servers) =>
			$"<IProfile><DisplayName>{name}</DisplayName><ServerFqdns>{string.Concat(servers.Select(server => $"<string>{server}</string>"))}</ServerFqdns></IProfile>";

		internal static ReportAreaDescriptorProvider Areas(TestSettings settings) => new ReportAreaDescriptorProvider(new ReportAreaDescriptorParameters(
			new Resources.Strings.StringResourcesProviderFactory().CreateResourceProvider(CultureInfo.InvariantCulture), settings.Manager));

		[Fact]
		public void ServersAreMergedPerPeriodVerdictAndSourceKeepingEachServersOwnRows() => FreshThread.Run(() =>
		{
			var db = new StatisticsDatabase();
			// Infected rows from "a" (2) and "B" (3) are expected to merge into 5/50, the two
			// clean "b" rows stay apart by source as 4/40 and 1/10, and the 9 from "down" never
			// arrives.
			db.Collect(Day.AddHours(1), Av(AntivirusStatisticsVerdict.InfectedObjectVerdict, "a", 2), Av(AntivirusStatisticsVerdict.InfectedObjectVerdict, "B", 3),
				Av(AntivirusStatisticsVerdict.CleanObjectVerdict, "b", 4), Av(AntivirusStatisticsVerdict.CleanObjectVerdict, "b", 1, source: 1), Av(AntivirusStatisticsVerdict.CleanObjectVerdict, "down", 9));

			// Reported servers keep the requested order with "down" left out.
			var result = Fetcher(new Servers(db.Loader, "down")).GetAggregatedStatistics(db.Registry.AntivirusStatisticsSchema, new[] { "a", "down", "b" },
				new TimeFrame(Day, Day.AddDays(1), TimeSpan.FromHours(12)));

			Assert.Equal(new[] { "a", "b" }, result.ReportedServers);
			Assert.Equal(new[] { "down" }, result.NotReportedServers);
			Assert.Equal(2, result.Data.StatisticsItems.Count);
			// A day in 12-hour steps gives two slices; the first ends 12 hours after Day, and the
			// second has no rows.
			Assert.Equal(Day.AddHours(12), result.Data.StatisticsItems[0].Period.To);
			var first = result.Data.StatisticsItems[0].Items.OrderBy(i => i.Verdict).ThenBy(i => i.Source).Select(i => $"{i.Verdict}/{i.Source}:{i.Count}/{i.Size}");
			Assert.Equal(new[] { "0/0:4/40", "0/1:1/10", "1/0:5/50" }, first);
			Assert.Empty(result.Data.StatisticsItems[1].Items);
		});

		[Fact]
		public void ShutdownStopsQueryingAndListsEveryServerAsNotReported()
		{
			// The loader can be null because no server is queried once shutdown has started.
			var servers = new Servers(null) { IsShutdownStarted = true };

			var result = Fetcher(servers).GetAggregatedStatistics(null, new[] { "a", "b" }, new TimeFrame(Day, Day.AddDays(1), TimeSpan.FromDays(1)));

			Assert.Empty(result.ReportedServers);
			Assert.Equal(new[] { "a", "b" }, result.NotReportedServers);
			// Even with nothing queried, the result still holds the frame's one daily slice, with
			// no items in it.
			Assert.Empty(result.Data.StatisticsItems.Single().Items);
		}

		[Fact]
		public void ReportAreaIsTheServersOfThisServersProfileOrOfItsCluster()
		{
			// This server is "a" in dag1; the only profile, Edge, lists just "d".
			using (var settings = Deployment(Profile("Edge", "d"), null, ("a", "dag1"), ("b", "dag1"), ("c", null), ("d", "dag2")))
			{
				var areas = Areas(settings);
				// A server in no profile has no all-servers area.
				Assert.Throws<HumanReadableException>(() => areas.GetReportAreaDescriptor(ReportArea.AllServers));
				// Put rewrites the profiles file, and the area provider built before it is
				// expected to see the Mail profile, whose "A" and "c" come back as "a,c".
				settings.Put<IProfilesListSubset>("<Items>" + Profile("Edge", "d") + Profile("Mail", "A", "c") + "</Items>");
				var profile = areas.GetReportAreaDescriptor(ReportArea.AllServers);
				Assert.Equal(new object[] { ReportArea.Profile, "Mail", "a,c" }, new object[] { profile.ReportArea, profile.Name, string.Join(",", profile.Servers) });

				// The cluster area holds the dag1 servers a and b; "c" is standalone and "d" is in
				// dag2.
				var cluster = areas.GetReportAreaDescriptor(ReportArea.StandaloneOrCluster);
				Assert.Equal(new object[] { ReportArea.StandaloneOrCluster, "dag1", "a,b" }, new object[] { cluster.ReportArea, cluster.Name, string.Join(",", cluster.Servers) });
				// A standalone server is its own area.
				settings.Put<IServerProductInstallation3>("<ServerFqdn>c</ServerFqdn>");
				// The descriptor read before the installation changed now shows "c", so its name
				// and servers follow the current settings.
				Assert.Equal(new object[] { "c", "c" }, new object[] { cluster.Name, cluster.Servers.Single() });
			}
		}

		[Fact]
		public void DashboardSumsVerdictGroupsPerDayOfThisServersClusterLeavingOutOtherSourcesAndCytazoVerdicts() => FreshThread.Run(() =>
		{
			var db = new StatisticsDatabase();
			// For dag1 on the first day, the test expects Total 10 = infected "a" 2 + clean "b" 7
			// + failure "a" 1; the source-1 10, the Cytazo 5 and the 6 of standalone "c" are left
			// out.
			db.Collect(Day.AddHours(1), Av(AntivirusStatisticsVerdict.InfectedObjectVerdict, "a", 2), Av(AntivirusStatisticsVerdict.CleanObjectVerdict, "b", 7),
				Av(AntivirusStatisticsVerdict.Failure, "a", 1), Av(AntivirusStatisticsVerdict.InfectedObjectVerdict, "a", 10, source: 1),
				Av(AntivirusStatisticsVerdict.CytazoVerdict, "a", 5), Av(AntivirusStatisticsVerdict.CleanObjectVerdict, "c", 6));
			db.Collect(Day.AddHours(1), As(AntispamStatisticsVerdict.Spam, "a", 2), As(AntispamStatisticsVerdict.Clean, "b", 7), As(AntispamStatisticsVerdict.CytazoSpam, "a", 5));
			var modelParameters = new DashboardStatisticsReportModelParameters(null, CultureInfo.InvariantCulture, new[] { 1 }, new[] { 3 }, new[] { 8 }, new[] { 0, 5 });
			using (var settings = Deployment("", null, ("a", "dag1"), ("b", "dag1"), ("c", null)))
			{
				var area = Areas(settings).GetReportAreaDescriptor(ReportArea.StandaloneOrCluster);
				// Each fetcher gets a new Servers over the same loader, and all of them share the
				// cluster area.
				ComponentStatisticsFetcherParameters Parameters(StatisticsSchema schema) => new ComponentStatisticsFetcherParameters(schema, modelParameters, Fetcher(new Servers(db.Loader)), area);

				// Only ScanInFlight rows count, and a day without data still appears with zero
				// totals.
				var days = new AntivirusStatisticsFetcher(Parameters(db.Registry.AntivirusStatisticsSchema), AntivirusStatisticsElementSource.ScanInFlight).GetDailyStatistics(new[] { Day, Day.AddDays(1) });
				var spam = new AntispamStatisticsFetcher(Parameters(db.Registry.AntispamStatisticsSchema)).GetDailyStatistics(new[] { Day }).Single().Statistics;

				Assert.Equal(new[] { Day, Day.AddDays(1) }, days.Select(d => d.Date));
				var s = days[0].Statistics;
				Assert.Equal(new ulong[] { 10, 2, 0, 7, 1 }, new[] { s.Total, s.Bad, s.OptionalBad, s.Good, s.Unchecked });
				Assert.Equal(0UL, days[1].Statistics.Total);
				// Spam totals 9 = spam 2 + clean 7, leaving out the CytazoSpam 5.
				Assert.Equal(new ulong[] { 9, 2, 7 }, new[] { spam.Total, spam.Bad, spam.Good });
			}
		});

		[Fact]
		public void DlpDashboardShowsTheProcessingEventsOfTheLastWeekAndMonth() => FreshThread.Run(() =>
		{
			var db = new StatisticsDatabase();
			// Each event is written Count times, and all of them go through one Collect at the
			// given time.
			void Write(DateTime time, params (DlpProcessingEventForStatistics Event, int Count)[] events) => db.Collect(time, sink =>
			{
				var writer = new DlpProcessingStatisticsWriter(sink);
				foreach (var e in events)
					for (var i = 0; i < e.Count; i++)
						writer.WriteStatistics(e.Event);
			});
			// The provider below reads the real clock, so the rows are written relative to
			// DateTime.UtcNow.
			Write(DateTime.UtcNow, (DlpProcessingEventForStatistics.ProcessingStarted, 10), (DlpProcessingEventForStatistics.ScanStarted, 8), (DlpProcessingEventForStatistics.Detected, 5),
				(DlpProcessingEventForStatistics.IncidentOpened, 3), (DlpProcessingEventForStatistics.LicenseViolationError, 1), (DlpProcessingEventForStatistics.ScanEndedWithError, 2),
				(DlpProcessingEventForStatistics.ScanEndedWithTimeout, 4));
			// Twenty days back lies inside the last month but outside the last week, so only the
			// month count gets these 6, giving 10 + 6 = 16.
			Write(DateTime.UtcNow.AddDays(-20), (DlpProcessingEventForStatistics.ProcessingStarted, 6));
			var provider = new DlpScanningStatisticsProvider(new SubsetTypeManager(), new DlpProcessingStatisticsProvider(() => db.Loader,
				new DlpStatisticsSchemaRegistry(new StatisticsSchemaConverter()).DlpProcessingStatisticsSchema), () => new CurrentTimeProvider());

			// The prototype comes back with the week and month counts already loaded from the
			// database.
			var subset = (IDlpScanningStatisticsSubset)provider.GetPrototype();

			Assert.Equal(new[] { 10, 8, 3, 3, 4 }, new[] { subset.LastWeekData.ProcessedCount, subset.LastWeekData.ScannedCount, subset.LastWeekData.OpenedIncidentCount,
				subset.LastWeekData.NotScannedDueToErrorCount, subset.LastWeekData.TimedOutCount });
			Assert.Equal(16, subset.LastMonthData.ProcessedCount);
		});
	}
}
