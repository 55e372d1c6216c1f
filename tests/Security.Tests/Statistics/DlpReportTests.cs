/*
 * Tests the DLP statistics and reports end to end with in-memory fakes. A single processing event
 * is traced through the statistics writer into a capturing sink. Kpi assembles the KPI report
 * creator over a statistics database holding a week of processing counts and category detects, and
 * the tests check its HTML, its stored entry and its mail. Storage joins the ready-report list
 * kept in test settings with report texts kept in a dictionary; one test stores, reads and deletes
 * through it. The last test schedules the KPI task by server name and runs it both by schedule and
 * by hand, with the fixed Clock driving creation times, subjects and next run times.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Enterprise.Common;
using Enterprise.Common.Localizing;
using Enterprise.Configuration;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.Subsets;
using Enterprise.Configuration.Subsets.Dlp;
using Enterprise.Configuration.Subsets.Dlp.Reports;
using Enterprise.Statistics;
using Enterprise.Statistics.Reports.Dlp;
using Enterprise.Statistics.Reports.Storage;
using Statistics.Reports.Dlp;
using System.ServiceModel;
using System.Threading.Tasks;
using Enterprise.Notifications.Transformation;
using Enterprise.Statistics.Reports;
using Enterprise.Statistics.Reports.Dlp.DlpKpiReport;
using Enterprise.Statistics.Reports.Dlp.ReportGenerationTasks;
using Enterprise.Configuration.Subsets.Scheduling;
using Enterprise.Configuration.Subsets.Statistics;
using Configuration.SecurityForExchange.Dlp;
using Enterprise.Scheduling;
using Enterprise.Common.Scheduling;
using Enterprise.Common.Logging;
using Enterprise.Common.Logging.Reactive;
using Enterprise.Common.Mailing;
using Enterprise.Common.Threading;
using Enterprise.Statistics.Core;
using Enterprise.Statistics.Dlp;
using Enterprise.Statistics.Schema;
using Xunit;

namespace Security.Tests.Statistics
{
	[Collection("Database")]
	public partial class DlpReportTests
	{
		/// <summary>
		/// Captures what a statistics sink is handed: each entry is a deferred producer of the data
		/// rather than the data itself, so a test must invoke it to see the record.
		/// </summary>
		sealed class DataSink : IStatisticsDataSink
		{
			public readonly List<Func<StatisticsData>> Data = new List<Func<StatisticsData>>();
			public void PutData(Func<StatisticsData> data) => Data.Add(data);
		}

		[Fact]
		public void ProcessingEventIsWrittenAsOneCountOfTheDlpProcessingSchema()
		{
			var dataSink = new DataSink();
			// The writer feeds a component sink that converts through the schema converter and
			// passes its producers on to the capturing sink; the logger chain writes nowhere.
			var writer = new DlpProcessingStatisticsWriter(new StatisticsComponentDataSink(dataSink, new StatisticsSchemaConverter(), new TrivialVerboseLogger(new EmptyComponentLogger())));

			writer.WriteStatistics(DlpProcessingEventForStatistics.IncidentOpened);

			// Single fails unless exactly one producer was put, and the trailing call builds the
			// record from it.
			var data = dataSink.Data.Single()();
			var schema = new DlpStatisticsSchemaRegistry(new StatisticsSchemaConverter()).DlpProcessingStatisticsSchema;
			Assert.Equal(schema.Name, data.ComponentName);
			// One event gives one record whose only enum key is the event's numeric value and
			// whose only accumulator is 1.
			Assert.Equal((int)DlpProcessingEventForStatistics.IncidentOpened, data.EnumKeyFields.Single().Value);
			Assert.Equal(1L, data.AccumulatorFields.Single().Value);
		}
	
		sealed class Category : IDlpCategory { public Guid Id { get; set; } public string Name { get; set; } }
		sealed class Policy : IRenviliaDlpPolicy { public Guid Id { get; set; } public string Name { get; set; } public Guid CategoryId { get; set; } public bool Enabled { get; set; } }

		sealed class DlpSettings : IDlpSettingsContainer
		{
			/// <summary>
			/// The ids are new on each run but static, so the categories DlpSettings returns and
			/// the statistics records written in Kpi share them.
			/// </summary>
			public static readonly Guid Cards = Guid.NewGuid(), Passports = Guid.NewGuid(), Unwatched = Guid.NewGuid();
			/// <summary>
			/// A new array of new Category objects is built on every call; Unwatched is in it
			/// although Kpi gives it no detect and only a disabled policy.
			/// </summary>
			public IDlpCategory[] GetAllCategories() => new IDlpCategory[] { new Category { Id = Cards, Name = "Card numbers" }, new Category { Id = Passports, Name = "Passports" }, new Category { Id = Unwatched, Name = "Unwatched" } };
			/// <summary>
			/// Only Cards has a description, and its ampersand must come out escaped in the HTML;
			/// every other category gets an empty cell.
			/// </summary>
			public string GetCategoryDescription(Guid categoryId) => categoryId == Cards ? "Cards & PANs" : "";
		}

		sealed class Clock : CurrentTimeProvider
		{
			/// <summary>
			/// Always the same UTC instant, so creation dates, the mail subject and the next
			/// scheduled time can be asserted exactly.
			/// </summary>
			public override DateTime GetCurrentUtcTime() => new DateTime(2026, 3, 8, 9, 30, 0, DateTimeKind.Utc);
		}

		sealed class Mail : IEmailSender
		{
			public readonly List<IEmailMessage> Sent = new List<IEmailMessage>();
			public void SendEmail(IEmailMessage message) => Sent.Add(message);
		}

		// The notification settings of the DLP reports as their subset files hold them.
		static IDlpCommonNotificationSettingsSubset Officers(Storage storage) =>
			storage.Settings.Put<IDlpCommonNotificationSettingsSubset>("<SecurityOfficersEmails>officer@test.local</SecurityOfficersEmails>");

		/// <summary>
		/// Turns on sending both to the security officers of Officers and to the two additional
		/// addresses, which are separated by a semicolon and a space.
		/// </summary>
		const string Notification = "<NotificationSettings><SendToSecurityOfficer>true</SendToSecurityOfficer><SendToAdditionalEmailAddresses>true</SendToAdditionalEmailAddresses>"
			+ "<AdditionalEmailAddresses>boss@test.local; audit@test.local</AdditionalEmailAddresses></NotificationSettings>";

		// The KPI report creator as the program joins it, over the processing statistics of one week.
		static (DlpKpiReportCreator, Mail, Storage) Kpi()
		{
			// The processing events of the week and the categories of its detects, as the product collects them into its statistics database;
			// a detect of the day before lies outside the report's period.
			var converter = new StatisticsSchemaConverter();
			var database = new StatisticsDatabase();
			// Each Collect call stores what is written at the given time; the processing counts
			// and the card detects go in an hour after Day, inside the report's period.
			database.Collect(StatisticsTests.Day.AddHours(1), sink =>
			{
				var writer = new DlpProcessingStatisticsWriter(sink);
				// Ten processing starts, eight scan starts, three detects and one scan error; the
				// report shows its percentages out of the ten.
				foreach (var (processingEvent, count) in new[] { (DlpProcessingEventForStatistics.ProcessingStarted, 10), (DlpProcessingEventForStatistics.ScanStarted, 8),
					(DlpProcessingEventForStatistics.Detected, 3), (DlpProcessingEventForStatistics.ScanEndedWithError, 1) })
					for (var i = 0; i < count; i++) writer.WriteStatistics(processingEvent);
				// Both card records carry a stale name, and the report still shows the name from
				// the current settings, as the Card numbers assertion checks.
				sink.PutData(new DlpCategoriesDetectStatisticsComponentData(DlpSettings.Cards.ToString(), "Old name", 2));
				sink.PutData(new DlpCategoriesDetectStatisticsComponentData(DlpSettings.Cards.ToString(), "Old name"));
			});
			database.Collect(StatisticsTests.Day.AddHours(-1), new DlpCategoriesDetectStatisticsComponentData(DlpSettings.Passports.ToString(), "Passports"));
			var registry = new DlpStatisticsSchemaRegistry(converter);
			var settings = new DlpSettings();
			// Passports has an enabled policy and Unwatched only a disabled one; Cards has no
			// policy but has detects in the period.
			var policies = new IDlpPolicy[] { new Policy { CategoryId = DlpSettings.Passports, Enabled = true }, new Policy { CategoryId = DlpSettings.Unwatched } };
			// The statistics providers read the database through lambdas, so they see its Loader
			// when the report is built; settings and policies are supplied the same way.
			var modelBuilder = new DlpKpiReportModelBuilder(new DlpCategoriesDetectStatisticsProvider(() => database.Loader, registry.DlpCategoriesDetectStatisticsSchema),
				new DlpProcessingStatisticsProvider(() => database.Loader, registry.DlpProcessingStatisticsSchema),
				() => settings, () => policies, new CurrentTimeProviderFactory(new Clock()));
			var templates = new HtmlFilesResourceProviderFactory(Enterprise.Resources.Brand.Invariant.Properties.HtmlFiles.ResourceManager.BaseName,
				typeof(TemplateTransformer).Assembly, new EnterpriseResources.EnterpriseResourcesProviderFactory()).CreateResourceProvider(CultureInfo.InvariantCulture);
			// Both cultures given to the builder are invariant, so the asserted number and date
			// formats do not depend on the machine's culture.
			var builder = new DlpKpiReportBuilder(new DlpKpiReportEntityValueProviderParams(new TemplateTransformer(), CultureInfo.InvariantCulture, CultureInfo.InvariantCulture, templates));
			var resources = new EnterpriseResources.EnterpriseResourcesProviderFactory().CreateResourceProvider(new CultureInfo("en"));
			var mail = new Mail();
			var storage = new Storage();
			var officers = Officers(storage);
			var logger = new ComponentLoggerAggregator<ReportLoggingEvents>(new IComponentLogger<ReportLoggingEvents>[0]);
			// The test relies on mail.Sent being filled by the time CreateReport returns; the
			// subject provider prefixes the formatted date, and the officers' list is read through
			// a lambda.
			var mailer = new DlpReportEmailSender(mail, new InPlaceJobExecuter(), new DlpReportSubjectProvider(date => "DLP report of " + date, CultureInfo.InvariantCulture),
				logger, resources, () => officers);
			// The creator stores through the storer of the shared Storage, so the report it makes
			// appears in storage.Ready.
			var creator = new DlpKpiReportCreator(modelBuilder, builder, new EmptyReactiveEventPublisher<ReportLoggingEvents>(),
				new DlpReportCreatorArguments(storage.Storer, mailer, storage.Support, null, new ReportStorageErrorMessagesProvider(resources), new NotSynchronizingGuard()));

			// The mail and storage fakes are returned beside the creator so tests can inspect what
			// was sent and stored.
			return (creator, mail, storage);
		}

		[Fact]
		public void KpiReportIsHtmlOfTheProcessingCountsAndDetectsOfEachWatchedCategoryStoredAndMailed() => FreshThread.Run(() =>
		{
			var (creator, mail, storage) = Kpi();

			// The notification settings are parsed from the shared XML; the period covers the
			// seven days from Day, and UTC is the report's time zone.
			var report = creator.CreateReport("kpi", storage.Settings.Put<ICommonDlpReportSettings>(Notification), new ReportPeriod(StatisticsTests.Day, StatisticsTests.Day.AddDays(7)), TimeZoneInfo.Utc);

			Assert.Equal("kpi", report.Name);
			var html = report.Body;
			Assert.StartsWith("<html>", html);
			Assert.Contains("Period: 01 March 2026 - 07 March 2026", html);
			// Card numbers shows the current name, the escaped description and 3 detects from its
			// two records; with the Passports detect outside the period, cards hold all detects,
			// hence 100%.
			Assert.Contains("<tr><td>Card numbers</td><td>Cards &amp; PANs</td><td>3</td><td>100%</td></tr>", html);
			// Passports, with an enabled policy and no detect in the period, still gets a row with
			// 0.
			Assert.Contains("<tr><td>Passports</td><td></td><td>0</td>", html);
			// Unwatched, with no detect and only a disabled policy, gets no row.
			Assert.DoesNotContain("Unwatched", html);
			// Percentages are out of the 10 processed objects: 4 clean is 40.0 %, 1 error 10.0 %,
			// 0 timeouts 0.0 % and 2 without a policy 20.0 %; 4 equals 8 scans less 3 detects and
			// 1 error, and 2 equals 10 starts less 8 scans.
			Assert.Contains("<tr><td>Clean objects</td><td>4</td><td>40.0 %</td></tr>", html);
			// Only the error row is asserted with the highlighted class here, at 1 of 10.
			Assert.Contains("<tr class=\"highlighted\"><td>Errors</td><td>1</td><td>10.0 %</td></tr>", html);
			Assert.Contains("<tr><td>Timeouts</td><td>0</td><td>0.0 %</td></tr>", html);
			Assert.Contains("<tr><td>Objects with no applicable policy</td><td>2</td><td>20.0 %</td></tr>", html);
			// Where no object had an applicable policy, all of them are counted as such.
			Assert.Equal(1m, new DlpProcessingStatisticsForDlpKpiReport(0, 0, 0, 0, 5, 0, 5).NoPolicyApplicablePercent);
			// Every mark is filled: a percent sign is left only where a figure ends with it.
			Assert.DoesNotContain("%", html.Replace("%<", "<"));
			Assert.Equal(DlpReportType.Kpi, storage.Ready.Single().ReportType);
			var sent = mail.Sent.Single();
			// The additional addresses come first, in the order written, followed by the officer's
			// address.
			Assert.Equal(new[] { "boss@test.local", "audit@test.local", "officer@test.local" }, sent.ToRecipients);
			// The subject is the provider's prefix and the Clock's time, formatted with invariant
			// culture as month/day/year and 24-hour time.
			Assert.Equal("DLP report of 03/08/2026 09:30", sent.Subject);
			// The attachment is named from the report name plus .html and holds the body as UTF-8
			// bytes.
			Assert.Equal("kpi.html", sent.Attachments.Single().FileName);
			Assert.Equal(html, System.Text.Encoding.UTF8.GetString(sent.Attachments.Single().Content));
		});

		/// <summary>
		/// Keeps report texts in memory: putting an existing id throws from Dictionary.Add, reading
		/// a missing id throws KeyNotFoundException, and with Broken set a delete throws before
		/// removing anything.
		/// </summary>
		sealed class Texts : IReportTextStorage
		{
			public readonly Dictionary<string, string> Bodies = new Dictionary<string, string>();
			public bool Broken;
			public string GetReportText(string reportId) => Bodies[reportId];
			public void PutReportText(string reportId, string text) => Bodies.Add(reportId, text);
			public void DeleteReportText(string reportId) { if (Broken) throw new InvalidOperationException("disk"); Bodies.Remove(reportId); }
		}

		// The ready DLP reports as the program joins them: the list in the settings, the texts apart.
		sealed class Storage
		{
			public readonly TestSettings Settings = new TestSettings();
			public readonly Texts Texts = new Texts();
			/// <summary>
			/// The ready-report storage writes texts into Texts and the list of reports into the
			/// settings, so each can be checked on its own.
			/// </summary>
			public readonly DlpReadyReportStorage ReportStorage;
			public readonly DlpReadyReportStorer Storer;
			public readonly SupportInformationLogger Support = new SupportInformationLogger(new ComponentLoggerAggregator<SupportInformationEvent>(new IComponentLogger<SupportInformationEvent>[0]));

			public Storage()
			{
				ReportStorage = new DlpReadyReportStorage(new ComponentLoggerAggregator<ReportLoggingEvents>(new IComponentLogger<ReportLoggingEvents>[0]),
					new EnterpriseResources.EnterpriseResourcesProviderFactory().CreateResourceProvider(new CultureInfo("en")), Texts, Settings.Manager);
				// The storer stamps each stored report with metadata made from the fixed Clock,
				// which is why the creation date equals the Clock's time.
				Storer = new DlpReadyReportStorer(ReportStorage, new ReportMetadataCreator<IDlpReadyReport>(new Clock(), Settings.TypeManager));
			}

			/// <summary>
			/// Loads the subset afresh on every access, so it reflects every save made so far.
			/// </summary>
			public IList<IDlpReadyReport> Ready => Settings.Manager.Load<IDlpReadyReportSubset>().Items;
		}

		[Fact]
		public void ReadyDlpReportIsListedWithItsPeriodAndTypeReadAndDeleted()
		{
			var all = new Storage();
			var (texts, storage, storer) = (all.Texts, all.ReportStorage, all.Storer);
			var resources = new EnterpriseResources.EnterpriseResourcesProviderFactory().CreateResourceProvider(new CultureInfo("en"));
			// A period starting at local midnight three hours east of UTC, to show how the offset
			// is kept.
			var from = new DateTimeOffset(2026, 3, 1, 0, 0, 0, TimeSpan.FromHours(3));

			storer.StoreReport(new Report("kpi", "<html/>"), new ReportPeriod(from, from.AddDays(7)), DlpReportType.Kpi);

			var listed = all.Ready.Single();
			// Local midnight at UTC+3 is 21:00 UTC of the previous day, kept with an offset of 180
			// minutes; the ending is seven days later, and the creation date is the Clock's time.
			Assert.Equal(new object[] { "kpi", DlpReportType.Kpi, new DateTime(2026, 3, 8, 9, 30, 0), new DateTime(2026, 2, 28, 21, 0, 0), 180, new DateTime(2026, 3, 7, 21, 0, 0) },
				new object[] { listed.ReportName, listed.ReportType, listed.UtcCreationDate, listed.ReportPeriodBeginning.UtcTime, listed.ReportPeriodBeginning.LocalTimeOffsetInMinutes, listed.ReportPeriodEnding.UtcTime });
			Assert.Equal("<html/>", storage.GetReportBody(listed.Id));

			var deleter = new DlpReadyReportDeleter(storage, all.Support, new ReportStorageErrorMessagesProvider(resources));
			// A second report with an empty period is stored so the delete can be seen to remove
			// only the named report and its text.
			storer.StoreReport(new Report("kpi2", "<p/>"), new ReportPeriod(from, from), DlpReportType.Kpi);
			deleter.Delete(new[] { listed.Id });
			Assert.Equal(new[] { "kpi2" }, all.Ready.Select(r => r.ReportName));
			Assert.Equal(new[] { "<p/>" }, texts.Bodies.Values);
			// A failed removal reaches the caller as a readable fault.
			texts.Broken = true;
			// With Broken set the text storage throws; the fault's detail carries the localized
			// report-removal message, not the storage's own text.
			var fault = Assert.Throws<FaultException<HumanReadableException>>(() => deleter.Delete(texts.Bodies.Keys.ToArray()));
			Assert.Equal(resources.GetString_Reports_ReportRemovingErrorMessage(), fault.Detail.Message);
		}
	
		[Fact]
		public void KpiTaskIsScheduledOnTheDlpServerOnlyAndRunsByScheduleAndByHand() => FreshThread.Run(() =>
		{
			var (creator, _, storage) = Kpi();
			// One enabled task, k1, whose reports use the shared notification settings and run
			// every seven days at hour 6 in UTC.
			var tasks = storage.Settings.Put<IDlpKpiReportGenerationTaskSettingsSubset>("<Items><IDlpKpiReportGenerationTaskSettings><Id>k1</Id><Name>weekly kpi</Name><IsEnabled>true</IsEnabled>"
				+ $"<DlpReportSettings>{Notification}</DlpReportSettings><ReportGenerationTaskScheduleSettings><ScheduleTimeZone><TimeZoneId>UTC</TimeZoneId></ScheduleTimeZone>"
				+ "<ScheduleType>PeriodOfDays</ScheduleType><ModificationTime>2026-03-01T12:00:00Z</ModificationTime><PeriodOfDaysSchedule><PeriodOfDaysScheduleLength>7</PeriodOfDaysScheduleLength>"
				+ "<Hour>6</Hour></PeriodOfDaysSchedule></ReportGenerationTaskScheduleSettings></IDlpKpiReportGenerationTaskSettings></Items>");
			var timeZones = new TimeZoneInfoSubsetManager(new CurrentTimeProviderFactory(new Clock()));
			var generators = new DlpKpiReportGeneratorFactory(timeZones, CultureInfo.InvariantCulture, creator);
			// The provider knows this server as dlp.test.local and builds schedules from the KPI
			// task subset and the incident-based task subset.
			var schedules = new DlpReportGenerationTasksSchedulesProvider(new NextTimeCalculatorFactory(new Clock()), "dlp.test.local", timeZones)
				{ DlpKpiReportBasedTasksSubset = tasks, DlpIncidentBasedReportBasedTasksSubset = storage.Settings.Manager.Load<IDlpIncidentsBasedReportGenerationTaskSettingsSubset>() };

			// A task is scheduled only when the management server's name matches this server's:
			// another name gives none, while a name differing only in case gives the task.
			schedules.DlpManagementServerSubset = storage.Settings.Put<IDlpManagementServerSubset>("<ServerFqdn>other.test.local</ServerFqdn>");
			Assert.Empty(schedules.TaskSchedules);
			schedules.DlpManagementServerSubset = storage.Settings.Put<IDlpManagementServerSubset>("<ServerFqdn>DLP.test.local</ServerFqdn>");
			var schedule = schedules.TaskSchedules.Single();
			Assert.Equal("k1", schedule.TaskId);
			// From the Clock's time the next run is hour 6 of the following day, one whole
			// seven-day period after the first hour 6 following the modification time.
			Assert.Equal(new DateTime(2026, 3, 9, 6, 0, 0), schedule.NextTimeCalculator.GetNextTime(new DateTime(2026, 3, 8, 9, 30, 0, DateTimeKind.Local)));

			var resources = new EnterpriseResources.EnterpriseResourcesProviderFactory().CreateResourceProvider(new CultureInfo("en"));
			var factory = new DlpKpiReportTaskFactory(new ComponentLoggerAggregator<ReportLoggingEvents>(new IComponentLogger<ReportLoggingEvents>[0]), resources, () => tasks, generators);
			Assert.True(factory.Supports("k1"));
			// A scheduled run stores one report named after the task.
			factory.CreateTask("k1").Execute(TaskStartReason.Scheduled);
			var stored = storage.Ready.Single();
			Assert.Equal("weekly kpi", stored.ReportName);
			// The period is the seven whole days that end at midnight of the Clock's day.
			Assert.Equal(new[] { new DateTime(2026, 3, 1), new DateTime(2026, 3, 8) }, new[] { stored.ReportPeriodBeginning.UtcTime, stored.ReportPeriodEnding.UtcTime });

			// By hand: the runner finds the task by its id; an unknown id is refused in words.
			var runner = new DlpReportGenerationTaskRunnerService(resources, new DlpKpiReportGenerationTaskRunner(() => tasks.Items, generators));
			Assert.Equal("weekly kpi", runner.CreateAndStoreReport("k1").Name);
			// The run by hand stores a second report beside the scheduled one.
			Assert.Equal(2, storage.Ready.Count);
			Assert.Throws<HumanReadableException>(() => runner.CreateAndStoreReport("gone"));
		});
	}
}
