using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Common.Dashboard;
using Common.ShutdownStatus;
using Common.Statistics;
using Configuration.SecurityForExchange.Statistics;
using Enterprise.Common.Logging;
using Enterprise.Common.Services;
using Enterprise.Statistics;
using Enterprise.Statistics.Core;
using Enterprise.Statistics.DataAccessLayer;
using Enterprise.Statistics.Schema;
using Statistics;
using Statistics.Automation;
using Statistics.Dashboard;
using Statistics.Merging;
using Statistics.Reports;
using Enterprise.Common;
using Enterprise.Configuration;
using Enterprise.Configuration.Subsets.Dlp.Dashboard;
using Enterprise.Statistics.Dlp;
using Xunit;

namespace Security.Tests.Statistics
{
	public class StatisticsTests
	{
		internal static readonly DateTime Day = new DateTime(2026, 3, 1, 0, 0, 0, DateTimeKind.Utc);

		// One statistics row of a server: the fields the scan-result convertor reads.
		internal static StatisticsData Row(string server, int verdict, int count, int source = 0) =>
			new StatisticsData("av", new[] { new StatisticsDataField<int>("Verdict", verdict), new StatisticsDataField<int>("Source", source) },
				new[] { new StatisticsDataField<string>("ServerIdentifier", server) }, new StatisticsDataField<Guid>[0],
				new[] { new StatisticsDataField<long>("Count", count), new StatisticsDataField<long>("Size", count * 10L) });

		// Servers answer with their rows in the first period of the asked frame; a null row list means the server is down.
		internal sealed class Servers : IProviderFactory, IShutdownStatusChecker
		{
			public readonly Dictionary<string, StatisticsData[]> Rows = new Dictionary<string, StatisticsData[]>();
			public bool IsShutdownStarted { get; set; }
			public IProvider GetProvider(string serverName) => new Loader(Rows[serverName]);
		}

		internal sealed class Loader : IProvider, IStatisticsDataLoader
		{
			readonly StatisticsData[] _rows;
			public Loader(StatisticsData[] rows) { _rows = rows; }
			public object GetService(Type serviceType) => this;

			public IEnumerable<StatisticsTimedData> Load(StatisticsSchema schema, TimeFrame timeFrame)
			{
				if (_rows == null)
					throw new InvalidOperationException("server down");
				var periods = new List<StatisticsTimedData>();
				for (var from = timeFrame.From; from < timeFrame.To; from += timeFrame.Quantum)
					periods.Add(new StatisticsTimedData(from.DateTime, (from + timeFrame.Quantum).DateTime, periods.Count == 0 ? _rows : new StatisticsData[0]));
				return periods;
			}

			public IEnumerable<StatisticsTimedData> Load(StatisticsSchema schema, TimeFrame timeFrame, params StatisticsFilteringField[] filteringFields) => throw new NotSupportedException();
			public IEnumerable<StatisticsTimedData> LoadTopOrderedData(StatisticsSchema schema, TimeFrame timeFrame, int count, StatisticsSortingField[] sortingFields, StatisticsFilteringField filteringField) => throw new NotSupportedException();
		}

		internal static AggregatedStatisticsFetcher Fetcher(Servers servers) =>
			new AggregatedStatisticsFetcher(new StatisticsMerger(), servers, new EmptyComponentLogger(), servers);

		[Fact]
		public void ServersAreMergedPerPeriodVerdictAndSourceKeepingEachServersOwnRows()
		{
			var servers = new Servers();
			servers.Rows["a"] = new[] { Row("a", 1, 2), Row("b", 1, 100) };
			servers.Rows["down"] = null;
			servers.Rows["b"] = new[] { Row("B", 1, 3), Row("b", 0, 4), Row("b", 0, 1, source: 1) };

			var result = Fetcher(servers).GetAggregatedStatistics(null, new[] { "a", "down", "b" }, new TimeFrame(Day, Day.AddDays(1), TimeSpan.FromHours(12)));

			Assert.Equal(new[] { "a", "b" }, result.ReportedServers);
			Assert.Equal(new[] { "down" }, result.NotReportedServers);
			Assert.Equal(2, result.Data.StatisticsItems.Count);
			Assert.Equal(Day.AddHours(12), result.Data.StatisticsItems[0].Period.To);
			var first = result.Data.StatisticsItems[0].Items.OrderBy(i => i.Verdict).ThenBy(i => i.Source).Select(i => $"{i.Verdict}/{i.Source}:{i.Count}/{i.Size}");
			Assert.Equal(new[] { "0/0:4/40", "0/1:1/10", "1/0:5/50" }, first);
			Assert.Empty(result.Data.StatisticsItems[1].Items);
			// A server's own loader keeps its rows the same way.
			var own = new ServerReportStatisticsDataLoader(new Loader(servers.Rows["a"]), "A").Load(null, new TimeFrame(Day, Day.AddDays(1), TimeSpan.FromDays(1)));
			Assert.Equal(new[] { "a" }, own.StatisticsItems.Single().Items.Select(i => i.ServerIdentifier));
		}

		[Fact]
		public void ShutdownStopsQueryingAndListsEveryServerAsNotReported()
		{
			var servers = new Servers { IsShutdownStarted = true };

			var result = Fetcher(servers).GetAggregatedStatistics(null, new[] { "a", "b" }, new TimeFrame(Day, Day.AddDays(1), TimeSpan.FromDays(1)));

			Assert.Empty(result.ReportedServers);
			Assert.Equal(new[] { "a", "b" }, result.NotReportedServers);
			Assert.Empty(result.Data.StatisticsItems.Single().Items);
		}

		internal sealed class Area : IReportAreaDescriptor
		{
			public ReportArea ReportArea => ReportArea.AllServers;
			public string Title => "All servers";
			public string Name => "Organization";
			public string[] Servers { get; set; }
		}

		[Fact]
		public void DashboardSumsVerdictGroupsPerDayLeavingOutOtherSourcesAndCytazoVerdicts()
		{
			var servers = new Servers();
			servers.Rows["a"] = new[]
			{
				Row("a", (int)AntivirusStatisticsVerdict.InfectedObjectVerdict, 2), Row("a", (int)AntivirusStatisticsVerdict.CleanObjectVerdict, 7),
				Row("a", (int)AntivirusStatisticsVerdict.Failure, 1), Row("a", (int)AntivirusStatisticsVerdict.InfectedObjectVerdict, 10, source: 1),
				Row("a", (int)AntivirusStatisticsVerdict.CytazoVerdict, 5), Row("a", 999, 6),
			};
			var modelParameters = new DashboardStatisticsReportModelParameters(null, CultureInfo.InvariantCulture,
				new[] { 1 }, new[] { 3 }, new[] { 8 }, new[] { 0, 5 });
			var parameters = new ComponentStatisticsFetcherParameters(null, modelParameters, Fetcher(servers), new Area { Servers = new[] { "a" } });

			var days = new AntivirusStatisticsFetcher(parameters, AntivirusStatisticsElementSource.ScanInFlight).GetDailyStatistics(new[] { Day, Day.AddDays(1) });

			Assert.Equal(new[] { Day, Day.AddDays(1) }, days.Select(d => d.Date));
			var s = days[0].Statistics;
			Assert.Equal(new ulong[] { 10, 2, 0, 7, 1 }, new[] { s.Total, s.Bad, s.OptionalBad, s.Good, s.Unchecked });
			// Antispam keeps every source and drops only the cytazo verdicts (200 is CytazoSpam there).
			Assert.Equal(26UL, new AntispamStatisticsFetcher(parameters).GetDailyStatistics(new[] { Day }).Single().Statistics.Total);
		}

		sealed class DlpScanning : IDlpScanningStatisticsSubset, IObjectCreator
		{
			public IDlpScanningStatisticsData LastWeekData { get; } = new Figures();
			public IDlpScanningStatisticsData LastMonthData { get; } = new Figures();
			public T CreateObject<T>() where T : class => (T)(object)new DlpScanning();
			public object CreateObject(Type subsetInterface) => throw new NotSupportedException();
			public T CreateObjectWithDefaultValues<T>() where T : class => throw new NotSupportedException();
			public object CreateObjectWithDefaultValues(Type subsetInterface) => throw new NotSupportedException();
			public object CloneObjectUntyped(object prototype) => throw new NotSupportedException();
		}

		sealed class Figures : IDlpScanningStatisticsData
		{
			public int ProcessedCount { get; set; }
			public int ScannedCount { get; set; }
			public int OpenedIncidentCount { get; set; }
			public int NotScannedDueToErrorCount { get; set; }
			public int TimedOutCount { get; set; }
		}

		[Fact]
		public void DlpDashboardShowsTheProcessingEventsOfTheLastWeekAndMonth()
		{
			StatisticsData Event(DlpProcessingEventForStatistics e, int count) => new StatisticsData("DlpProcessingStatisticsSchema",
				new[] { new StatisticsDataField<int>("ProcessingEvent", (int)e) }, new StatisticsDataField<string>[0], new StatisticsDataField<Guid>[0],
				new[] { new StatisticsDataField<long>("Count", count) });
			var loader = new Loader(new[]
			{
				Event(DlpProcessingEventForStatistics.ProcessingStarted, 10), Event(DlpProcessingEventForStatistics.ScanStarted, 8),
				Event(DlpProcessingEventForStatistics.Detected, 5), Event(DlpProcessingEventForStatistics.IncidentOpened, 3),
				Event(DlpProcessingEventForStatistics.LicenseViolationError, 1), Event(DlpProcessingEventForStatistics.ScanEndedWithError, 2),
				Event(DlpProcessingEventForStatistics.ScanEndedWithTimeout, 4),
			});
			var provider = new DlpScanningStatisticsProvider(new DlpScanning(), new DlpProcessingStatisticsProvider(() => loader, null), () => new CurrentTimeProvider());

			var subset = (IDlpScanningStatisticsSubset)provider.GetPrototype();

			foreach (var period in new[] { subset.LastWeekData, subset.LastMonthData })
				Assert.Equal(new[] { 10, 8, 3, 3, 4 }, new[] { period.ProcessedCount, period.ScannedCount, period.OpenedIncidentCount, period.NotScannedDueToErrorCount, period.TimedOutCount });
		}
	}
}
