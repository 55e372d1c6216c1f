using System;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;
using Enterprise.Common;
using Enterprise.Configuration;
using Enterprise.Configuration.Subsets.Integration;
using Enterprise.Ksc.Integration.Watchdog;
using Security.Tests.Statistics;
using Statistics.Automation;
using Statistics.Reports;
using Xunit;

namespace Security.Tests.Connector
{
	[Collection(nameof(ConnectorTests))]
	public class DashboardStatisticsTests
	{
		[Fact]
		public void DashboardGetsThisServersVerdictsSummedIntoItsGroups()
		{
			const int port = ConnectorFixture.WatchdogPort + 40;
			var rows = new[]
			{
				StatisticsTests.Row("a", (int)AntivirusStatisticsVerdict.InfectedObjectVerdict, 2), StatisticsTests.Row("a", (int)AntivirusStatisticsVerdict.SuspectedObjectVerdict, 3),
				StatisticsTests.Row("a", (int)AntivirusStatisticsVerdict.CleanObjectVerdict, 7), StatisticsTests.Row("b", (int)AntivirusStatisticsVerdict.InfectedObjectVerdict, 100),
			};
			var loader = new ServerReportStatisticsDataLoader(new StatisticsTests.Loader(rows), "A");
			var resources = new global::Resources.Strings.StringResourcesProviderFactory().CreateResourceProvider(System.Globalization.CultureInfo.InvariantCulture);
			using (var settings = new TestSettings())
			using (var facade = ConnectorFixture.CreateFacade(port))
			using (new WatchdogService(port, resources, new CurrentTimeProvider(), settings.Manager, loader, new global::Statistics.Schema.RenviliaStatisticsSchemaRegistry(new Enterprise.Statistics.Schema.StatisticsSchemaConverter())))
			{
				Assert.True(facade.KscClient.TryGetStatistics("AvSummaryStatistics", StatisticsTests.Day, StatisticsTests.Day.AddDays(1), out string statistics));
				// Infected and suspected objects make one group; rows of other servers are not counted.
				var counts = XDocument.Parse(statistics).Descendants("Verdict").Select(v => v.Value + ":" + string.Join(",", v.Parent.Element("AmountPerPeriods").Elements().Select(e => e.Value)));
				Assert.Equal(new[] { "Clean:7", "InfectedOrSuspicious:5", "PasswordProtected:0", "DetectedByAttachmentFiltering:0", "NotScannedByError:0" }, counts);
				Assert.True(settings.Manager.Load<IIntegrationWithExternalServicesHistorySubset>().IsProductStatisticsRequestedByKsc);
			}
		}
	}
}
