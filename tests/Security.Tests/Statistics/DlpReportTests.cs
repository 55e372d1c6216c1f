using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Enterprise.Common;
using Enterprise.Common.Localizing;
using Enterprise.Configuration.Subsets.Dlp;
using Enterprise.Notifications.Transformation;
using Enterprise.Statistics.Reports;
using Enterprise.Statistics.Reports.Dlp.DlpKpiReport;
using Enterprise.Common.Logging;
using Enterprise.Statistics.Core;
using Enterprise.Statistics.Dlp;
using Enterprise.Statistics.Schema;
using Xunit;

namespace Security.Tests.Statistics
{
	public class DlpReportTests
	{
		sealed class DataSink : IStatisticsDataSink
		{
			public readonly List<Func<StatisticsData>> Data = new List<Func<StatisticsData>>();
			public void PutData(Func<StatisticsData> data) => Data.Add(data);
		}

		[Fact]
		public void ProcessingEventIsWrittenAsOneCountOfTheDlpProcessingSchema()
		{
			var dataSink = new DataSink();
			var writer = new DlpProcessingStatisticsWriter(new StatisticsComponentDataSink(dataSink, new StatisticsSchemaConverter(), new TrivialVerboseLogger(new EmptyComponentLogger())));

			writer.WriteStatistics(DlpProcessingEventForStatistics.IncidentOpened);

			var data = dataSink.Data.Single()();
			var schema = new DlpStatisticsSchemaRegistry(new StatisticsSchemaConverter()).DlpProcessingStatisticsSchema;
			Assert.Equal(schema.Name, data.ComponentName);
			Assert.Equal((int)DlpProcessingEventForStatistics.IncidentOpened, data.EnumKeyFields.Single().Value);
			Assert.Equal(1L, data.AccumulatorFields.Single().Value);
		}
	
		sealed class Category : IDlpCategory { public Guid Id { get; set; } public string Name { get; set; } }
		sealed class Policy : IDlpPolicy { public Guid Id { get; set; } public string Name { get; set; } public Guid CategoryId { get; set; } public bool Enabled { get; set; } }

		sealed class DlpSettings : IDlpSettingsContainer, IDlpCategoriesDetectStatisticsProvider
		{
			public static readonly Guid Cards = Guid.NewGuid(), Passports = Guid.NewGuid(), Unwatched = Guid.NewGuid();
			public IDlpCategory[] GetAllCategories() => new IDlpCategory[] { new Category { Id = Cards, Name = "Card numbers" }, new Category { Id = Passports, Name = "Passports" }, new Category { Id = Unwatched, Name = "Unwatched" } };
			public string GetCategoryDescription(Guid categoryId) => categoryId == Cards ? "Cards & PANs" : "";
			public IEnumerable<DlpCategoriesDetectStatisticsDataItem> GetStatistics(ReportPeriod reportPeriod) => new[]
			{
				new DlpCategoriesDetectStatisticsDataItem { CategoryId = Cards.ToString(), CategoryName = "Old name", Count = 2 },
				new DlpCategoriesDetectStatisticsDataItem { CategoryId = Cards.ToString(), CategoryName = "Old name", Count = 1 },
			};
		}

		sealed class Clock : CurrentTimeProvider
		{
			public override DateTime GetCurrentUtcTime() => new DateTime(2026, 3, 8, 9, 30, 0, DateTimeKind.Utc);
		}

		[Fact]
		public void KpiReportIsHtmlOfTheProcessingCountsAndTheDetectsOfEachWatchedCategory()
		{
			// The processing events as the writer gives them to the statistics, each summed as the database does.
			var converter = new StatisticsSchemaConverter();
			var rows = new[] { (DlpProcessingEventForStatistics.ProcessingStarted, 10), (DlpProcessingEventForStatistics.ScanStarted, 8),
				(DlpProcessingEventForStatistics.Detected, 3), (DlpProcessingEventForStatistics.ScanEndedWithError, 1) }
				.Select(e => converter.ToUniformStatisticsData(new DlpProcessingStatisticsComponentData(e.Item1, e.Item2))).ToArray();
			var schema = new DlpStatisticsSchemaRegistry(converter).DlpProcessingStatisticsSchema;
			var settings = new DlpSettings();
			var policies = new IDlpPolicy[] { new Policy { CategoryId = DlpSettings.Passports, Enabled = true }, new Policy { CategoryId = DlpSettings.Unwatched } };
			var modelBuilder = new DlpKpiReportModelBuilder(settings, new DlpProcessingStatisticsProvider(() => new StatisticsTests.Loader(rows), schema),
				() => settings, () => policies, new CurrentTimeProviderFactory(new Clock()));
			var resources = new HtmlFilesResourceProviderFactory(Enterprise.Resources.Brand.Invariant.Properties.HtmlFiles.ResourceManager.BaseName,
				typeof(TemplateTransformer).Assembly, new EnterpriseResources.EnterpriseResourcesProviderFactory()).CreateResourceProvider(CultureInfo.InvariantCulture);
			var builder = new DlpKpiReportBuilder(new DlpKpiReportEntityValueProviderParams(new TemplateTransformer(), CultureInfo.InvariantCulture, CultureInfo.InvariantCulture, resources));

			var model = modelBuilder.Build(new ReportPeriod(StatisticsTests.Day, StatisticsTests.Day.AddDays(7)), TimeZoneInfo.Utc);
			var report = builder.Build("kpi", model);

			Assert.Equal("kpi", report.Name);
			var html = report.Body;
			Assert.StartsWith("<html>", html);
			Assert.Contains("Period: 01 March 2026 - 07 March 2026", html);
			Assert.Contains("<tr><td>Card numbers</td><td>Cards &amp; PANs</td><td>3</td><td>100%</td></tr>", html);
			Assert.Contains("<tr><td>Passports</td><td></td><td>0</td>", html);
			Assert.DoesNotContain("Unwatched", html);
			Assert.Contains("<tr><td>Clean objects</td><td>4</td><td>40.0 %</td></tr>", html);
			Assert.Contains("<tr class=\"highlighted\"><td>Errors</td><td>1</td><td>10.0 %</td></tr>", html);
			Assert.Contains("<tr><td>Timeouts</td><td>0</td><td>0.0 %</td></tr>", html);
			Assert.Contains("<tr><td>Objects with no applicable policy</td><td>2</td><td>20.0 %</td></tr>", html);
			// Every mark is filled: a percent sign is left only where a figure ends with it.
			Assert.DoesNotContain("%", html.Replace("%<", "<"));
		}
	}
}
