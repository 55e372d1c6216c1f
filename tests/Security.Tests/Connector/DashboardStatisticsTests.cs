/*
 * Checks end to end, on a thread of its own, that verdicts put into a watchdog service's
 * statistics come out of the dashboard queries made through the connector facade. A watchdog runs
 * on its own port against a new statistics database and a shared test clock. It is fed antivirus
 * and antispam verdicts over two days by moving that clock forward, and then flushed. Only after
 * that is the facade created on the same port and asked for three dashboards. Their XML answers
 * are reduced to "verdict:amounts" strings for comparison, and the settings are checked for the
 * flag saying statistics were requested.
 */
using System.Linq;
using System.Xml.Linq;
using Enterprise.Configuration;
using Enterprise.Configuration.Subsets.Integration;
using Enterprise.Ksc.Integration.Watchdog;
using Security.Tests.Statistics;
using Statistics.Reports;
using Xunit;

namespace Security.Tests.Connector
{
	/// <summary>
	/// Puts the class in the xUnit "Database" collection, so its tests do not run in parallel with
	/// other test classes in that collection.
	/// </summary>
	[Collection("Database")]
	public class DashboardStatisticsTests
	{
		[Fact]
		public void DashboardsShowThisServersCollectedVerdictsSummedIntoTheirGroupsPerPeriod() => FreshThread.Run(() =>
		{
			const int port = ConnectorFixture.WatchdogPort + 40;
			var database = new StatisticsDatabase();
			// The clock starts at 10:00 of the test day, so the first four verdicts belong to the
			// 10:00–12:00 slot. That is the sixth two-hour slot (index 5), which is why the
			// detailed series expected below has its 5 in sixth place.
			var clock = new Clock { Now = StatisticsTests.Day.AddHours(10) };
			var resources = new global::Resources.Strings.StringResourcesProviderFactory().CreateResourceProvider(System.Globalization.CultureInfo.InvariantCulture);
			// The watchdog is told its own host is a.test.local, which is why the b.test.local
			// verdict of 100 is expected in no dashboard.
			using (var settings = new TestSettings())
			using (var watchdog = new WatchdogService(port, resources, clock, settings.Manager, database.Factory, "a.test.local"))
			{
				// The verdicts as the product's scanners hand them, on this server and on another, over two days.
				foreach (var data in new[] { StatisticsDatabase.Av(AntivirusStatisticsVerdict.InfectedObjectVerdict, "a.test.local", 2),
					StatisticsDatabase.Av(AntivirusStatisticsVerdict.SuspectedObjectVerdict, "a.test.local", 3), StatisticsDatabase.Av(AntivirusStatisticsVerdict.CleanObjectVerdict, "a.test.local", 7),
					StatisticsDatabase.Av(AntivirusStatisticsVerdict.InfectedObjectVerdict, "b.test.local", 100) })
					watchdog.Statistics.PutData(data);
				// Moving the clock a day forward puts the next two verdicts in the second day's
				// periods, which the two-day query below still covers.
				clock.Now = clock.Now.AddDays(1);
				watchdog.Statistics.PutData(StatisticsDatabase.Av(AntivirusStatisticsVerdict.CleanObjectVerdict, "a.test.local", 1));
				watchdog.Statistics.PutData(StatisticsDatabase.As(AntispamStatisticsVerdict.Spam, "a.test.local", 4));
				// Writes the collected verdicts into the database, where the facade's queries read
				// them.
				watchdog.FlushStatistics();
				// The connector is loaded once the product has collected them.
				using (var facade = ConnectorFixture.CreateFacade(port))
				{
					// Each query spans the two days starting at the test day, so it covers both
					// days' verdicts.
					Assert.True(facade.KscClient.TryGetStatistics("AvSummaryStatistics", StatisticsTests.Day, StatisticsTests.Day.AddDays(2), out string antivirus));
					Assert.True(facade.KscClient.TryGetStatistics("AsSummaryStatistics", StatisticsTests.Day, StatisticsTests.Day.AddDays(2), out string antispam));
					Assert.True(facade.KscClient.TryGetStatistics("AvDetailedStatistics", StatisticsTests.Day, StatisticsTests.Day.AddDays(2), out string detailed));
					// Infected and suspected objects make one group; rows of other servers are not counted.
					string Counts(string statistics) => string.Join(" ", XDocument.Parse(statistics).Descendants("Verdict")
						.Select(v => v.Value + ":" + string.Join(",", v.Parent.Element("AmountPerPeriods").Elements().Select(e => e.Value))));
					// Clean is 7 from the first day plus 1 from the second, giving 8. The group is
					// 2 infected plus 3 suspected, giving 5. Verdicts that were never put in still
					// appear, each with 0.
					Assert.Equal("Clean:8 InfectedOrSuspicious:5 PasswordProtected:0 DetectedByAttachmentFiltering:0 NotScannedByError:0", Counts(antivirus));
					// The detailed dashboard sums each two hours of the two days.
					Assert.StartsWith("InfectedOrSuspicious:0,0,0,0,0,5,0,", Counts(detailed));
					// The surrounding spaces make the match a whole "verdict:amount" entry rather
					// than the end of a longer one. The 4 is the single spam verdict of the second
					// day.
					Assert.Contains(" Spam:4 ", Counts(antispam));
					// Asking for statistics through the client is expected to have set this flag
					// in the integration history settings.
					Assert.True(settings.Manager.Load<IIntegrationWithExternalServicesHistorySubset>().IsProductStatisticsRequestedByKsc);
				}
			}
		});
	}
}
