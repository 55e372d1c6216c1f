/*
 * Builds the three incident-based DLP reports (policies statistics, users statistics and detailed
 * incidents) from incidents held in an in-memory metadata store, and checks their HTML bodies and
 * the type of the report stored. Incidents turns tuples into serialized incidents with their
 * property values. Each creator helper wires a model builder that reads that store, an HTML
 * builder fed by the templates from Resources, and the shared arguments from CreatorArguments,
 * which route finished reports into the test Storage. Report settings are put into that storage's
 * settings as subset XML. The last test runs the same creators through a scheduled task and then
 * through a manual one.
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
using Enterprise.Common.Scheduling.LocalTimedScheduling;
using Enterprise.Common.Logging;
using Enterprise.Common.Logging.Reactive;
using Enterprise.Common.Mailing;
using Enterprise.Common.Threading;
using Enterprise.Statistics.Core;
using Enterprise.Statistics.Dlp;
using Enterprise.Statistics.Schema;
using Xunit;
using Enterprise.Backup.MetadataStore;
using Enterprise.Common.Dlp;
using Enterprise.Common.XmlSerialization;
using Enterprise.Statistics.Reports.Dlp.PoliciesStatistics;
using Enterprise.Statistics.Reports.Dlp.UsersStatistics;
using Enterprise.Statistics.Reports.Dlp.DetailedIncidents;
using Enterprise.Common.ActiveDirectory;
using Renvilia.Dlp.Incidents;

namespace Security.Tests.Statistics
{
	public partial class DlpReportTests
	{
		// The incident-based report settings as their subset file holds them: the selected statuses (all by default), then what else is given.
		static IDlpIncidentsBasedReportSettings IncidentReportSettings(Storage storage, DlpIncidentStatus[] statuses = null, string filter = "") =>
			storage.Settings.Put<IDlpIncidentsBasedReportSettings>(IncidentReportSettingsXml(statuses) + filter);

		/// <summary>
		/// Each selected status is written as its integer value in its own element; a null array
		/// selects every value of the enum. Anything passed as filter is appended after this
		/// closing tag.
		/// </summary>
		static string IncidentReportSettingsXml(DlpIncidentStatus[] statuses = null) => "<IncludeNonAdUsers>true</IncludeNonAdUsers><SelectedStatuses>"
			+ string.Concat((statuses ?? (DlpIncidentStatus[])Enum.GetValues(typeof(DlpIncidentStatus))).Select(status => $"<DlpIncidentStatus>{(int)status}</DlpIncidentStatus>")) + "</SelectedStatuses>";

		/// <summary>
		/// The policy ids are new on each run and shared by every test of the class, so assertions
		/// and filters refer to these fields.
		/// </summary>
		static readonly Guid CardPolicy = Guid.NewGuid(), PassportPolicy = Guid.NewGuid();
		/// <summary>
		/// These are the configured policies, one per category. An incident whose policy id is not
		/// listed here shows in the report under the policy name it carries.
		/// </summary>
		static readonly Policy[] IncidentPolicies = { new Policy { Id = CardPolicy, Name = "Card policy", CategoryId = DlpSettings.Cards }, new Policy { Id = PassportPolicy, Name = "Passport policy", CategoryId = DlpSettings.Passports } };

		// The incidents as the metadata store keeps them: the incident's XML and its property values.
		static IMetadataProvider Incidents(params (int Id, Guid Category, Guid Policy, string PolicyName, DlpIncidentStatus Status, int Day, string Sender)[] incidents)
		{
			// The store the model builders query for incidents.
			var store = new InMemoryMetadataProvider();
			var serializer = new RunTimeGenerationXmlSerializerProvider().GetXmlSerializer(typeof(DlpIncident));
			foreach (var i in incidents)
			{
				// The detection time is the test day plus Day days, so a Day of 9 falls outside
				// the seven-day report periods below. The subject carries "<plan>" so that
				// encoding can be checked, and the stored category name differs from the category
				// names the reports show.
				var incident = new DlpIncident { IncidentDisplayId = i.Id, CategoryId = i.Category, CategoryName = "Old category name", PolicyId = i.Policy, PolicyName = i.PolicyName,
					Status = i.Status, DetectionTimeUtc = StatisticsTests.Day.AddDays(i.Day), SenderName = i.Sender, Subject = "Q" + i.Id + " <plan>", ToAddresses = "boss@test.local" };
				// The metadata pairs the incident's XML with every public property read by
				// reflection, keyed by property name.
				store.Add(new Metadata(serializer.Serialize(incident, false), typeof(DlpIncident).GetProperties().ToDictionary(p => p.Name, p => p.GetValue(incident))));
			}
			return store;
		}

		static DlpPoliciesStatisticsReportCreator PoliciesStatistics(IMetadataProvider store, Storage storage)
		{
			var settings = new DlpSettings();
			// Categories and policies are passed as delegates, so the builder reads the current
			// lists when it runs.
			var modelBuilder = new PoliciesStatisticsReportModelBuilder(settings.GetAllCategories, () => IncidentPolicies, () => settings, store,
				new DlpIncidentsDeserializer(new RunTimeGenerationXmlSerializerProvider().GetXmlSerializer(typeof(DlpIncident))), new CurrentTimeProviderFactory(new Clock()));
			var templates = Resources();
			// The builder renders with the invariant culture and the templates from Resources.
			var builder = new DlpPoliciesStatisticsReportBuilder(new DlpPoliciesStatisticsReportEntityValueProviderArguments(new TemplateTransformer(), CultureInfo.InvariantCulture, templates));
			return new DlpPoliciesStatisticsReportCreator(CreatorArguments(storage, templates), builder, modelBuilder, new EmptyReactiveEventPublisher<ReportLoggingEvents>());
		}

		static DlpUsersStatisticsReportCreator UsersStatistics(IMetadataProvider store, Storage storage)
		{
			var settings = new DlpSettings();
			var resources = Resources();
			IDirectoryEntryFactory noAd = null; // no AD violators nor selected AD users here
			var modelBuilder = new DlpUsersStatisticsReportModelBuilder(settings.GetAllCategories, store, new RenviliaAdObjectsFilteringExpressionProvider(null),
				new DlpIncidentsDeserializer(new RunTimeGenerationXmlSerializerProvider().GetXmlSerializer(typeof(DlpIncident))), noAd, storage.Support, new CurrentTimeProviderFactory(new Clock()));
			// The title "Users statistics" and the "Categories:" label given here are the texts
			// that show up in the report body.
			var builder = new DlpUsersStatisticsReportBuilder(new DlpUsersStatisticsEntityValueProviderParams(CultureInfo.InvariantCulture, resources, new CultureInfo("en"), new TemplateTransformer(), null,
				new DetailedIncidentsReportSelectedUsersProvider(resources, noAd), new UsersStatisticsReportSelectedCategoriesProvider(resources), "Users statistics", "Categories:"), CultureInfo.InvariantCulture);
			return new DlpUsersStatisticsReportCreator(modelBuilder, builder, CreatorArguments(storage, resources), new EmptyReactiveEventPublisher<ReportLoggingEvents>());
		}

		static DlpIncidentsDetailedReportCreator<RenviliaIncidentModel> DetailedIncidents(IMetadataProvider store, Storage storage)
		{
			var settings = new DlpSettings();
			var resources = Resources();
			IDirectoryEntryFactory noAd = null; // no selected AD users here
			// Unlike the other builders, this one receives the raw serializer rather than an
			// incidents deserializer.
			var modelBuilder = new DetailedIncidentsReportModelBuilder(settings.GetAllCategories, () => IncidentPolicies, store,
				new RunTimeGenerationXmlSerializerProvider().GetXmlSerializer(typeof(DlpIncident)), new RenviliaAdObjectsFilteringExpressionProvider(null), new CurrentTimeProviderFactory(new Clock()));
			var builder = new DlpIncidentsDetailedReportBuilder<RenviliaIncidentModel>(new IncidentsReportModelEntityValueProviderParams<RenviliaIncidentModel>(CultureInfo.InvariantCulture, resources,
				new TemplateTransformer(), new IncidentPropertiesEntityValueProviderFactory(resources, CultureInfo.InvariantCulture), new ProductSpecificReportTemplatesProvider(),
				new DetailedIncidentsReportSelectedUsersProvider(resources, noAd), new DetailedIncidentsReportSelectedCategoriesProvider<RenviliaIncidentModel>(resources), "Detailed incidents", "Categories:"), CultureInfo.InvariantCulture);
			return new DlpIncidentsDetailedReportCreator<RenviliaIncidentModel>(modelBuilder, builder, CreatorArguments(storage, resources), new EmptyReactiveEventPublisher<ReportLoggingEvents>());
		}

		// The enterprise and product templates and the report's texts through one provider.
		static IResourceProvider Resources() => new ResourceProviderFactoryAggregator(new[] { Enterprise.Resources.Brand.Invariant.Properties.HtmlFiles.ResourceManager.BaseName, BrandResources.Invariant.Properties.HtmlFiles.ResourceManager.BaseName }
			.Select(templates => (IResourceProviderFactory)new HtmlFilesResourceProviderFactory(templates, typeof(TemplateTransformer).Assembly, new EnterpriseResources.EnterpriseResourcesProviderFactory()))
			.Concat(new[] { new EnterpriseResources.EnterpriseResourcesProviderFactory() })).CreateResourceProvider(new CultureInfo("en"));

		/// <summary>
		/// Gathers what every creator here shares: the storage it writes to, a mailer, storage
		/// support and an error-message provider.
		/// </summary>
		static DlpReportCreatorArguments CreatorArguments(Storage storage, IResourceProvider resources)
		{
			// The officers are read once here, and the mailer's recipients delegate returns that
			// same result.
			var officers = Officers(storage);
			// The mail sender runs jobs in place, and its subject is "DLP report of " followed by
			// the date.
			var mailer = new DlpReportEmailSender(new Mail(), new InPlaceJobExecuter(), new DlpReportSubjectProvider(date => "DLP report of " + date, CultureInfo.InvariantCulture),
				new ComponentLoggerAggregator<ReportLoggingEvents>(new IComponentLogger<ReportLoggingEvents>[0]), resources, () => officers);
			return new DlpReportCreatorArguments(storage.Storer, mailer, storage.Support, null, new ReportStorageErrorMessagesProvider(resources), new NotSynchronizingGuard());
		}

		[Fact]
		public void PoliciesStatisticsReportCountsThePeriodsIncidentsByStatusForEachPolicyOfEachCategory()
		{
			// Incidents 1 and 2 belong to the card policy on days 1 and 2. Incident 3 has a policy
			// id that is not configured. Incident 4 is on day 9, past the seven-day period.
			var store = Incidents((1, DlpSettings.Cards, CardPolicy, "Card policy", DlpIncidentStatus.New, 1, "ann"), (2, DlpSettings.Cards, CardPolicy, "Card policy", DlpIncidentStatus.ResolvedIssue, 2, "ann"),
				(3, DlpSettings.Passports, Guid.NewGuid(), "Deleted policy", DlpIncidentStatus.FalsePositive, 3, "bob"), (4, DlpSettings.Cards, CardPolicy, "Card policy", DlpIncidentStatus.New, 9, "ann"));
			var storage = new Storage();

			// No statuses are given, so every status is selected.
			var report = PoliciesStatistics(store, storage).CreateReport("policies", IncidentReportSettings(storage),
				new ReportPeriod(StatisticsTests.Day, StatisticsTests.Day.AddDays(7)), TimeZoneInfo.Utc);

			var html = report.Body;
			Assert.StartsWith("<html>", html);
			// The count of 3 is incidents 1 to 3; incident 4 falls outside the period.
			Assert.Contains("<p>Incidents: 3</p>", html);
			// Categories by name; in each, its policies by name, with the counts: total, new, in progress, false positive, resolved, not an incident, other.
			Assert.Contains("<h2>Card numbers</h2><p>Cards &amp; PANs</p><table><tr><th>Policy</th>", html);
			// Card policy: total 2, with 1 New (incident 1) and 1 Resolved (incident 2).
			Assert.Contains("<tr><td>Card policy</td><td>2</td><td>1</td><td>0</td><td>0</td><td>1</td><td>0</td><td>0</td></tr></table><h2>Passports</h2>", html);
			// A deleted policy shows under the name its incidents carry; a policy with no incidents shows zeros.
			Assert.Contains("<tr><td>Deleted policy</td><td>1</td><td>0</td><td>0</td><td>1</td><td>0</td><td>0</td><td>0</td></tr><tr><td>Passport policy</td><td>0</td>", html);
			// A category with no policies and no incidents still gets its section, with an empty
			// description.
			Assert.Contains("<h2>Unwatched</h2><p></p><table><tr><th>Policy</th>", html);
			// Totals: 3 incidents, made up of 1 New, 1 False positive and 1 Resolved.
			Assert.Contains("<h2>Total</h2><table><tr><th></th><th>Total</th><th>New</th><th>In progress</th><th>False positive</th><th>Resolved</th><th>Not an incident</th><th>Closed for other reason</th></tr><tr><td></td><td>3</td><td>1</td><td>0</td><td>1</td><td>1</td><td>0</td><td>0</td></tr></table>", html);
			// Creating the report also stores it, which makes exactly one ready report.
			Assert.Equal(DlpReportType.PoliciesStatistics, storage.Ready.Single().ReportType);
		}
	
		[Fact]
		public void UsersStatisticsReportCountsTheIncidentsOfTheSelectedStatusesByViolatorAndCategory()
		{
			// ann has a New card incident and a FalsePositive passport incident; "bob & co" has a
			// New passport incident and a Resolved card incident.
			var store = Incidents((1, DlpSettings.Cards, CardPolicy, "Card policy", DlpIncidentStatus.New, 1, "ann"), (2, DlpSettings.Passports, PassportPolicy, "Passport policy", DlpIncidentStatus.FalsePositive, 2, "ann"),
				(3, DlpSettings.Passports, PassportPolicy, "Passport policy", DlpIncidentStatus.New, 3, "bob & co"), (4, DlpSettings.Cards, CardPolicy, "Card policy", DlpIncidentStatus.ResolvedIssue, 4, "bob & co"));
			var storage = new Storage();

			// Only New and FalsePositive are selected, so incident 4 (Resolved) drops out.
			var report = UsersStatistics(store, storage).CreateReport("users", IncidentReportSettings(storage, new[] { DlpIncidentStatus.New, DlpIncidentStatus.FalsePositive }),
				new ReportPeriod(StatisticsTests.Day, StatisticsTests.Day.AddDays(7)), TimeZoneInfo.Utc);

			// The resolved incident is left out: one row a violator (HTML-encoded), one column a category (by name), empty where none.
			Assert.Contains("<h1>Users statistics</h1>", report.Body);
			// ann has 2 incidents (1 card, 1 passport) and "bob & co" has 1 passport one. The
			// totals are 3 = 1 + 2. Department stays empty because no directory is used.
			Assert.Contains("<tr><th>User</th><th>Department</th><th>Incidents</th><th>Card numbers</th><th>Passports</th></tr>" +
				"<tr><td>ann</td><td></td><td>2</td><td>1</td><td>1</td></tr><tr><td>bob &amp; co</td><td></td><td>1</td><td></td><td>1</td></tr>" +
				"<tr><td>Total</td><td></td><td>3</td><td>1</td><td>2</td></tr>", report.Body);
			Assert.Equal(DlpReportType.UsersStatistics, storage.Ready.Single().ReportType);
		}
	
		[Fact]
		public void DetailedIncidentsReportListsTheIncidentsOfTheSelectedPoliciesHtmlEncoded()
		{
			// Two of the three incidents are in the card policy (one New, one InProgress); the
			// passport one is bob's.
			var store = Incidents((1, DlpSettings.Cards, CardPolicy, "Card policy", DlpIncidentStatus.New, 1, "ann"), (2, DlpSettings.Passports, PassportPolicy, "Passport policy", DlpIncidentStatus.New, 2, "bob"),
				(3, DlpSettings.Cards, CardPolicy, "Card policy", DlpIncidentStatus.InProgress, 3, "carl"));
			var storage = new Storage();

			// The filter in SpecificCategoriesAndPolicies mode selects only the card policy id,
			// with every status still selected.
			var report = DetailedIncidents(store, storage).CreateReport("detailed", IncidentReportSettings(storage, filter: $"<CategoriesAndPoliciesFilter><FiltrationMode>SpecificCategoriesAndPolicies</FiltrationMode><SelectedPolicyIds><guid>{CardPolicy}</guid></SelectedPolicyIds></CategoriesAndPoliciesFilter>"),
				new ReportPeriod(StatisticsTests.Day, StatisticsTests.Day.AddDays(7)), TimeZoneInfo.Utc);

			// Only the selected policy's incidents, under "category: policy", each row's values HTML-encoded.
			Assert.Contains("<p>Incidents: 2</p>", report.Body);
			Assert.Contains("<ul><li>Card numbers: Card policy</li></ul><h2>Card numbers: Card policy</h2>", report.Body);
			// Status and action appear as resource key names, the sender and recipient appear as
			// stored, and the subject's angle brackets are encoded.
			Assert.Contains("<tr><td>1</td><td>03/02/2026 00:00</td><td>DlpIncidents_Status_New</td><td>DlpIncidentsList_Action_Allow</td><td>0</td><td></td><td>ann</td><td>boss@test.local</td><td>Q1 &lt;plan&gt;</td><td></td></tr><tr><td>3</td>", report.Body);
			// Nothing of the passport incident appears, not even its sender.
			Assert.DoesNotContain("bob", report.Body);
			Assert.Equal(DlpReportType.DetailedIncidents, storage.Ready.Single().ReportType);
		}

		[Fact]
		public void IncidentBasedTaskIsScheduledBesideTheKpiTasksAndRunsByScheduleAndByHand() => FreshThread.Run(() =>
		{
			// The KPI helper's storage is reused, so the KPI tasks and the incident-based task
			// share its settings and its ready reports.
			var (kpi, _, storage) = Kpi();
			var store = Incidents((1, DlpSettings.Cards, CardPolicy, "Card policy", DlpIncidentStatus.New, 1, "ann"), (2, DlpSettings.Passports, PassportPolicy, "Passport policy", DlpIncidentStatus.New, 2, "bob"));
			// One enabled task, "i1", builds the policies report with all statuses on a seven-day
			// UTC schedule at hour 6.
			var tasks = storage.Settings.Put<IDlpIncidentsBasedReportGenerationTaskSettingsSubset>("<Items><IDlpIncidentsBasedReportGenerationTaskSettings><Id>i1</Id><Name>weekly policies</Name>"
				+ $"<IsEnabled>true</IsEnabled><ReportType>PoliciesStatistics</ReportType><DlpReportSettings>{IncidentReportSettingsXml()}</DlpReportSettings><ReportGenerationTaskScheduleSettings>"
				+ "<ScheduleTimeZone><TimeZoneId>UTC</TimeZoneId></ScheduleTimeZone><ScheduleType>PeriodOfDays</ScheduleType><ModificationTime>2026-03-01T12:00:00Z</ModificationTime>"
				+ "<PeriodOfDaysSchedule><PeriodOfDaysScheduleLength>7</PeriodOfDaysScheduleLength><Hour>6</Hour></PeriodOfDaysSchedule></ReportGenerationTaskScheduleSettings></IDlpIncidentsBasedReportGenerationTaskSettings></Items>");
			var kpiTasks = storage.Settings.Manager.Load<IDlpKpiReportGenerationTaskSettingsSubset>();
			var timeZones = new TimeZoneInfoSubsetManager(new CurrentTimeProviderFactory(new Clock()));
			// The generator factory gets all three creators built on the same store and storage,
			// so any report it makes lands in storage.Ready.
			var generators = new DlpIncidentsBasedReportGeneratorFactory(timeZones, CultureInfo.InvariantCulture, DetailedIncidents(store, storage), UsersStatistics(store, storage), PoliciesStatistics(store, storage));
			var kpiGenerators = new DlpKpiReportGeneratorFactory(timeZones, CultureInfo.InvariantCulture, kpi);
			// The provider receives both task subsets, and the management server subset names the
			// same host that is passed to the provider.
			var schedules = new DlpReportGenerationTasksSchedulesProvider(new NextTimeCalculatorFactory(new Clock()), "dlp.test.local", timeZones)
				{ DlpKpiReportBasedTasksSubset = kpiTasks, DlpIncidentBasedReportBasedTasksSubset = tasks };
			schedules.DlpManagementServerSubset = storage.Settings.Put<IDlpManagementServerSubset>("<ServerFqdn>dlp.test.local</ServerFqdn>");
			var resources = new EnterpriseResources.EnterpriseResourcesProviderFactory().CreateResourceProvider(new CultureInfo("en"));
			var logger = new ComponentLoggerAggregator<ReportLoggingEvents>(new IComponentLogger<ReportLoggingEvents>[0]);

			// The scheduler finds the task of each schedule among the task factories and runs it.
			var schedule = schedules.TaskSchedules.Single();
			// The expected next run falls at 06:00, the schedule's hour.
			Assert.Equal(new DateTime(2026, 3, 9, 6, 0, 0), schedule.NextTimeCalculator.GetNextTime(new DateTime(2026, 3, 8, 9, 30, 0, DateTimeKind.Local)));
			// The runner factory holds both task factories; the schedule's TaskId selects the
			// incident-based task, which is then run as a scheduled start.
			new QuerableTaskRunnerFactory(new DlpKpiReportTaskFactory(logger, resources, () => kpiTasks, kpiGenerators), new DlpIncidentsBasedReportTaskFactory(logger, resources, () => tasks, generators))
				.GetTaskRunner(schedule.TaskId).Run(TaskStartReason.Scheduled);
			var stored = storage.Ready.Single();
			// The stored report keeps the task's name and the task's report type.
			Assert.Equal(new object[] { "weekly policies", DlpReportType.PoliciesStatistics }, new object[] { stored.ReportName, stored.ReportType });
			Assert.Contains("<p>Incidents: 2</p>", storage.ReportStorage.GetReportBody(stored.Id));

			// A manual run by the task id "i1" creates and stores a second report beside the
			// scheduled one.
			var runner = new DlpReportGenerationTaskRunnerService(resources, new DlpKpiReportGenerationTaskRunner(() => kpiTasks.Items, kpiGenerators),
				new DlpIncidentBasedReportGenerationTaskRunner(() => tasks.Items, generators));
			Assert.Equal("weekly policies", runner.CreateAndStoreReport("i1").Name);
			Assert.Equal(2, storage.Ready.Count);
		});
	}
}
