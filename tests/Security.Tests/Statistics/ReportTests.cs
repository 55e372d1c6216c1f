using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Common.Statistics;
using Configuration.SecurityForExchange.Statistics;
using Enterprise.Common;
using Enterprise.Common.Logging;
using Enterprise.Common.Logging.Reactive;
using Enterprise.Common.XmlSerialization;
using Enterprise.Statistics;
using Statistics;
using Statistics.Reports;
using Statistics.Reports.Logging;
using Statistics.Reports.Model;
using Statistics.Reports.Storage;
using Xunit;
using static Security.Tests.Statistics.StatisticsTests;

namespace Security.Tests.Statistics
{
	public class ReportTests : IReportStorage, IReportAreaDescriptorProvider
	{
		readonly List<IReport> _stored = new List<IReport>();
		public void Add(IReport report, ReportDetalization detalization) => _stored.Add(report);
		public IReportAreaDescriptor GetReportAreaDescriptor(ReportArea reportArea) => new Area { Servers = new[] { "a", "down" } };

		// The transformer reads its template from a file, as the service's configuration gives it.
		static string Template(string name)
		{
			var path = Path.Combine(Path.GetTempPath(), name + ".xslt");
			using (var resource = typeof(ReportBuilder).Assembly.GetManifestResourceStream("Statistics.Reports.Templates." + name + ".xslt"))
			using (var file = File.Create(path))
				resource.CopyTo(file);
			return path;
		}

		string Build(ReportType type, ReportDetalization detalization)
		{
			var servers = new Servers();
			servers.Rows["a"] = new[] { Row("a", 0, 6), Row("a", 1, 2), Row("a", 100, 1, source: 1) };
			servers.Rows["down"] = null;
			var resources = new Resources.Strings.StringResourcesProviderFactory().CreateResourceProvider(CultureInfo.InvariantCulture);
			var transformerParameters = new ModelBasedReportTransformerParameters(
				new XmlSerializersCache(new NullableTypesSupportingXmlSerializersProvider(new RunTimeGenerationXmlSerializerProvider())), resources,
				new StatisticsReportModelBaseParameters(resources, CultureInfo.InvariantCulture), new EmptyReactiveEventPublisher<ReportLoggingEvents>());
			IReportBuilder Builder(ReportType t, IReportTransformer transformer) => new ReportBuilder(new ReportBuilderArguments(null, transformer, t,
				CultureInfo.InvariantCulture, new CurrentTimeProvider(), this, Fetcher(servers)));
			var provider = new ReportBuilderProvider(
				Builder(ReportType.AntivirusForMailbox, new AntivirusStandardReportTransformer(Template("AntivirusStandardReport"), transformerParameters, (AntivirusStatisticsElementSource)1)),
				Builder(ReportType.AntivirusForMailbox, new AntivirusDetailedReportTransformer(Template("AntivirusDetailedReport"), transformerParameters, (AntivirusStatisticsElementSource)1, false)),
				Builder(ReportType.AntivirusForTransport, new AntivirusStandardReportTransformer(Template("AntivirusStandardReport"), transformerParameters, AntivirusStatisticsElementSource.ScanInFlight)),
				Builder(ReportType.AntivirusForTransport, new AntivirusDetailedReportTransformer(Template("AntivirusDetailedReport"), transformerParameters, AntivirusStatisticsElementSource.ScanInFlight, true)),
				Builder(ReportType.Antispam, new AntispamStandardReportTransformer(Template("AntispamStandardReport"), transformerParameters)),
				Builder(ReportType.Antispam, new AntispamDetailedReportTransformer(Template("AntispamDetailedReport"), transformerParameters)));
			var quick = new QuickReportBuilder(provider, new ReportGenerationPerformer(this, new ComponentLoggerAggregator<ReportEvents>(new IComponentLogger<ReportEvents>[0])));

			return quick.Build(new QuickReportSettings { Name = "r", ReportType = type, Detalization = detalization, TimeFrameStart = Day, TimeFrameEnd = Day });
		}

		[Fact]
		public void QuickReportsAreRenderedByTheirTemplatesAndStored()
		{
			var transport = Flat(Build(ReportType.AntivirusForTransport, ReportDetalization.Standard));
			var spam = Flat(Build(ReportType.Antispam, ReportDetalization.Detailed));

			Assert.Contains("<p>Statistics_IncludedServers: a</p><p>Statistics_ExcludedServers: down</p>", transport);
			Assert.Contains("<td>Statistics_Antivirus_CleanObjects</td><td>6</td><td>75.0%</td><td>0&#160;Statistics_Mb</td>", transport);
			Assert.Contains("<td>Statistics_Antivirus_Total</td><td>8</td><td>100.0%</td>", transport);
			// Detailed: one row per hour of the day, then the whole period with every source's messages.
			Assert.Equal(26, Regex.Matches(spam, "<tr>").Count);
			Assert.Contains("<td>Statistics_ForTheWholePeriod</td><td>6</td><td>0</td><td>2</td><td>0</td><td>0</td><td>0</td><td>0</td><td>1</td>", spam);
			Assert.Equal(2, _stored.Count);
			Assert.Equal(ReportType.Antispam, _stored[1].Type);
		}

		static string Flat(string html) => Regex.Replace(html, @">\s+<", "><");
	}
}
