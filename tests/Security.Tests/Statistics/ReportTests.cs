/*
 * Tests the antivirus and antispam reports over one day of statistics for server a, in a profile
 * that also names a server called down. Builders renders each report type and detail through an
 * XSLT template copied out of the assembly's resources. Quick puts those builders behind a
 * provider for quick reports; the task test puts them behind an aggregated builder run from
 * per-server task lists, which a persistence manager keeps loaded and refreshes on save. Reports
 * are stored in the database and the settings, and the test class itself acts as the report
 * sender, recording each call. The last test sends real mail to a loopback SMTP server that
 * captures one dialogue.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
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
using Enterprise.Common.Localizing;
using Enterprise.Common.Scheduling;
using Enterprise.Configuration;
using Enterprise.Configuration.Subsets.Notifications;
using Enterprise.Configuration.Subsets.Statistics;
using NextTimeCalculatorFactory = Enterprise.Statistics.Reports.NextTimeCalculatorFactory;
using Enterprise.Scheduling;
using Common.Emailing.Smtp;
using Configuration.SecurityForExchange.Notifications;
using Enterprise.Notifications;
using Enterprise.Notifications.Notifiers;
using System.Threading;
using Enterprise.Common.Scheduling.LocalTimedScheduling;
using Enterprise.Common.Threading;
using Enterprise.Configuration.BatchLoading;
using Enterprise.Configuration.UpdateNotifications;
using Enterprise.Configuration.Validation;
using Enterprise.Scheduling.Configuration;
using Enterprise.Statistics.Schema;
using Xunit;
using static Security.Tests.Statistics.StatisticsTests;
using static Security.Tests.Statistics.StatisticsDatabase;
using IReport = Statistics.IReport;

namespace Security.Tests.Statistics
{
	/// <summary>
	/// The class is its own IReportSender, passed as this to the task arguments; xUnit creates a
	/// new instance for each test, so _sent starts empty every time.
	/// </summary>
	[Collection("Database")]
	public class ReportTests : IReportSender
	{
		readonly List<string> _sent = new List<string>();
		/// <summary>
		/// Records each send as name/detalization/administrator flag/custom-list flag/list, so
		/// sends can be compared as strings.
		/// </summary>
		public void SendReport(IReport report, ReportDetalization reportDetalization, bool sendToAdministrator, bool sendToCustomList, string customList) =>
			_sent.Add($"{report.Name}/{reportDetalization}/{sendToAdministrator}/{sendToCustomList}/{customList}");

		// The clock of the reports: the day after the collected statistics.
		static readonly Clock Now = new Clock { Now = Day.AddDays(1).AddHours(9) };

		// The transformer reads its template from a file, as the service's configuration gives it.
		static string Template(string name)
		{
			// Each call overwrites the same temporary file with the embedded template; a missing
			// resource gives a null stream, and the copy then throws NullReferenceException.
			var path = Path.Combine(Path.GetTempPath(), name + ".xslt");
			using (var resource = typeof(ReportBuilder).Assembly.GetManifestResourceStream("Statistics.Reports.Templates." + name + ".xslt"))
			using (var file = File.Create(path))
				resource.CopyTo(file);
			return path;
		}

		// The statistics of this server (a) of the day, and the settings that put it in a profile with a server that is down.
		static (StatisticsDatabase, TestSettings) Deployment(ISubsetUpdatedEventRaiser raiser = null)
		{
			var db = new StatisticsDatabase();
			// Antivirus: 6 clean and 2 infected, plus 1 attachment filtering written with source
			// 1, the source the mailbox builders are given.
			db.Collect(Day.AddHours(1), Av(AntivirusStatisticsVerdict.CleanObjectVerdict, "a", 6), Av(AntivirusStatisticsVerdict.InfectedObjectVerdict, "a", 2),
				Av(AntivirusStatisticsVerdict.AttachmentFilteringVerdict, "a", 1, source: 1));
			// Antispam: 6 clean, 2 spam and 1 phishing, plus 5 and 7 of the two other verdicts,
			// which the reports count apart.
			db.Collect(Day.AddHours(1), As(AntispamStatisticsVerdict.Clean, "a", 6), As(AntispamStatisticsVerdict.Spam, "a", 2), As(AntispamStatisticsVerdict.Phishing, "a", 1),
				As(AntispamStatisticsVerdict.CytazoSpam, "a", 5), As(AntispamStatisticsVerdict.CytazoPhishing, "a", 7));
			return (db, StatisticsTests.Deployment(Profile("Mail", "a", "down"), raiser, ("a", null), ("down", null)));
		}

		// The six builders in the order ReportBuilderProvider takes them: antivirus mailbox, transport, antispam; standard, detailed.
		static IReportBuilder[] Builders(StatisticsDatabase db, TestSettings settings)
		{
			var resources = new Resources.Strings.StringResourcesProviderFactory().CreateResourceProvider(CultureInfo.InvariantCulture);
			var transformerParameters = new ModelBasedReportTransformerParameters(
				new XmlSerializersCache(new NullableTypesSupportingXmlSerializersProvider(new RunTimeGenerationXmlSerializerProvider())), resources,
				new StatisticsReportModelBaseParameters(resources, CultureInfo.InvariantCulture), new EmptyReactiveEventPublisher<ReportLoggingEvents>());
			var (antivirus, antispam) = (db.Registry.AntivirusStatisticsSchema, db.Registry.AntispamStatisticsSchema);
			// Every builder shares Now, invariant culture, the profile areas from the settings and
			// a fetcher that reads the loader with down passed in.
			IReportBuilder Builder(StatisticsSchema schema, ReportType t, IReportTransformer transformer) => new ReportBuilder(new ReportBuilderArguments(schema, transformer, t,
				CultureInfo.InvariantCulture, Now, StatisticsTests.Areas(settings), Fetcher(new Servers(db.Loader, "down"))));
			// Order matters: Quick passes these by position to ReportBuilderProvider, and the task
			// test reorders them for AggregatedReportBuilder as antispam standard, antispam
			// detailed, mailbox standard, transport standard, mailbox detailed, transport
			// detailed.
			return new[]
			{
				Builder(antivirus, ReportType.AntivirusForMailbox, new AntivirusStandardReportTransformer(Template("AntivirusStandardReport"), transformerParameters, (AntivirusStatisticsElementSource)1)),
				Builder(antivirus, ReportType.AntivirusForMailbox, new AntivirusDetailedReportTransformer(Template("AntivirusDetailedReport"), transformerParameters, (AntivirusStatisticsElementSource)1, false)),
				Builder(antivirus, ReportType.AntivirusForTransport, new AntivirusStandardReportTransformer(Template("AntivirusStandardReport"), transformerParameters, AntivirusStatisticsElementSource.ScanInFlight)),
				Builder(antivirus, ReportType.AntivirusForTransport, new AntivirusDetailedReportTransformer(Template("AntivirusDetailedReport"), transformerParameters, AntivirusStatisticsElementSource.ScanInFlight, true)),
				Builder(antispam, ReportType.Antispam, new AntispamStandardReportTransformer(Template("AntispamStandardReport"), transformerParameters)),
				Builder(antispam, ReportType.Antispam, new AntispamDetailedReportTransformer(Template("AntispamDetailedReport"), transformerParameters)),
			};
		}

		/// <summary>
		/// Report texts go to the database through ReportTextStorage, the registry of stored
		/// reports goes to the settings, and Now stamps them.
		/// </summary>
		static ReportStorage Storage(StatisticsDatabase db, TestSettings settings) => new ReportStorage(new ReportTextStorage(db.Factory), settings.Manager, Now);

		static ReportGenerationPerformer Performer(StatisticsDatabase db, TestSettings settings) =>
			new ReportGenerationPerformer(Storage(db, settings), new ComponentLoggerAggregator<ReportEvents>(new IComponentLogger<ReportEvents>[0]));

		static QuickReportBuilder Quick(StatisticsDatabase db, TestSettings settings)
		{
			var b = Builders(db, settings);
			// Each call makes new builders, so their templates are copied out again.
			return new QuickReportBuilder(new ReportBuilderProvider(b[0], b[1], b[2], b[3], b[4], b[5]), Performer(db, settings));
		}

		/// <summary>
		/// Removes whitespace between tags so markup can be matched as one string: a newline and
		/// indent between &gt; and &lt; become &gt;&lt;, while text inside elements is left alone.
		/// </summary>
		static string Flat(string html) => Regex.Replace(html, @">\s+<", "><");

		[Fact]
		public void QuickReportsAreRenderedByTheirTemplatesFromTheProfilesServersAndStored() => FreshThread.Run(() =>
		{
			var (db, settings) = Deployment();
			using (settings)
			{
				string Build(ReportType type, ReportDetalization detalization) =>
					Flat(Quick(db, settings).Build(new QuickReportSettings { Name = "r", ReportType = type, Detalization = detalization, TimeFrameStart = Day, TimeFrameEnd = Day }));

				var transport = Build(ReportType.AntivirusForTransport, ReportDetalization.Standard);
				var spam = Build(ReportType.Antispam, ReportDetalization.Detailed);

				Assert.Contains("<p>Statistics_Area_Profile_Title: Mail</p>", transport);
				Assert.Contains("<p>Statistics_IncludedServers: a</p><p>Statistics_ExcludedServers: down</p>", transport);
				// The transport total of 8 is the 6 clean plus the 2 infected, so the source 1
				// record is left out; 6 of 8 is 75.0%.
				Assert.Contains("<td>Statistics_Antivirus_CleanObjects</td><td>6</td><td>75.0%</td><td>0&#160;Statistics_Mb</td>", transport);
				Assert.Contains("<td>Statistics_Antivirus_Total</td><td>8</td><td>100.0%</td>", transport);
				// Detailed: one row per hour of the day, then the whole period with every source's messages.
				Assert.Equal(26, Regex.Matches(spam, "<tr>").Count);
				// The whole-period row holds 6, 2 and 1 from the clean, spam and phishing counts,
				// without the 5 and 7 counted apart.
				Assert.Contains("<td>Statistics_ForTheWholePeriod</td><td>6</td><td>0</td><td>2</td><td>0</td><td>0</td><td>0</td><td>0</td><td>1</td>", spam);
				// Only the two built reports are stored, in the order they were built.
				Assert.Equal("AntivirusForTransport,Antispam", string.Join(",", settings.Manager.Load<IReportStorageRegistrySubset3>().Reports.Select(report => report.Type)));
			}
		});

		[Theory]
		[InlineData(ReportDetalization.Standard, 3, 72)]
		[InlineData(ReportDetalization.Detailed, 1, 1)]
		[InlineData(ReportDetalization.Detailed, 7, 6)]
		[InlineData(ReportDetalization.Detailed, 8, 24)]
		public void ReportSlotsFollowTheDetailAndTheLengthOfThePeriod(ReportDetalization detalization, int days, int hoursPerSlot)
		{
			// Standard over 3 days is a single 72-hour slot; detailed is 1 hour over a day, 6
			// hours over 7 days (28 slots) and 24 hours over 8 days (8 slots).
			var frame = ReportTimeFrameCalculator.GenerateTimeFrame(Day, Day.AddDays(days), detalization);
			Assert.Equal(TimeSpan.FromHours(hoursPerSlot), frame.Quantum);
		}

		[Fact]
		public void QuickReportRefusesAStartBeforeTheStatisticsAndAnUnknownType() => FreshThread.Run(() =>
		{
			var (db, settings) = Deployment();
			using (settings)
			{
				var quick = Quick(db, settings);
				// A start far before any statistics is refused with ArgumentOutOfRangeException,
				// and daily, which is not one of the builders' types, with
				// InvalidOperationException; neither stores a report.
				Assert.Throws<ArgumentOutOfRangeException>(() => quick.Build(new QuickReportSettings { ReportType = ReportType.Antispam, TimeFrameStart = new DateTime(1700, 1, 1), TimeFrameEnd = Day }));
				Assert.Throws<InvalidOperationException>(() => quick.Build(new QuickReportSettings { ReportType = ReportType.daily, TimeFrameStart = Day, TimeFrameEnd = Day }));
				Assert.Empty(settings.Manager.Load<IReportStorageRegistrySubset3>().Reports);
			}
		});

		// A server's report tasks as their subset holds them: a daily standard antispam report, mailed to the administrator.
		static string Tasks(string server, string taskId) => $"<ServerIdentifier>{server}</ServerIdentifier><Items><IRenviliaReportGenerationTaskScheduleSettings><Id>{taskId}</Id>"
			+ "<Name>daily spam</Name><IsEnabled>true</IsEnabled><ReportType>Antispam</ReportType><EmailSendingSettings><SendToAdministrator>true</SendToAdministrator>"
			+ "<AdditionalEmailAddresses>x@example.org</AdditionalEmailAddresses></EmailSendingSettings><ReportGenerationTaskScheduleSettings><ScheduleType>PeriodOfDays</ScheduleType>"
			+ "<ModificationTime>2026-03-01T12:00:00Z</ModificationTime><PeriodOfDaysSchedule><PeriodOfDaysScheduleLength>1</PeriodOfDaysScheduleLength><Hour>6</Hour></PeriodOfDaysSchedule>"
			+ "</ReportGenerationTaskScheduleSettings></IRenviliaReportGenerationTaskScheduleSettings></Items>";

		// The report tasks of all the servers, each server's list in its entry.
		static string TaskLists(params (string Server, string TaskId)[] lists) => "<ServerTaskLists>" + string.Concat(lists.Select(list =>
			$"<IRenviliaReportGenerationTaskScheduleSettingsSubset>{Tasks(list.Server, list.TaskId)}</IRenviliaReportGenerationTaskScheduleSettingsSubset>")) + "</ServerTaskLists>";

		[Fact]
		public void TasksAreScheduledAsThisServersSettingsGiveThemAndRunByScheduleAndByHand() => FreshThread.Run(() =>
		{
			var notifier = new SubsetUpdatingNotifier();
			// The notifier is handed to the settings so that saves raise the update events the
			// persistence manager listens to.
			var (db, settings) = Deployment(notifier);
			using (settings)
			{
				var b = Builders(db, settings);
				var arguments = new ReportGenerationTaskArguments(new AggregatedReportBuilder(b[4], b[5], b[0], b[2], b[1], b[3]), Now, CultureInfo.InvariantCulture, Performer(db, settings), this);
				// The report tasks of all the servers, kept loaded by the persistence manager; at first only another server has one.
				settings.Put<IGlobalRenviliaReportGenerationTaskScheduleSettingsSubset>(TaskLists(("b", "t0")));
				var container = new RenviliaReportGenerationSettingsContainer();
				// The persistence manager keeps the container's persisted properties loaded from
				// the settings, behind a batching decorator over a plain SynchronizationContext.
				var persistence = new PersistenceManagerBatchingDecorator(new PersistenceManager(settings.TypeManager, new SubsetValidator(settings.TypeManager), settings.Manager, notifier,
					container, container.GetPersistedPropertiesNames()), container, new SynchronizationContextAdapter(new SynchronizationContext()));
				persistence.Load();
				// Schedules are for server A and read the container, so they change when the
				// container is refreshed.
				var schedules = new ReportGenerationTasksSchedulesProvider(new NextTimeCalculatorFactory(Now), "A", settings.TypeManager, container, Now);
				Assert.Empty(schedules.TaskSchedules);

				// This server's task list is added to the settings: its task is scheduled.
				settings.Manager.Save(settings.Put<IGlobalRenviliaReportGenerationTaskScheduleSettingsSubset>(TaskLists(("b", "t0"), ("a", "t1"))));
				var schedule = schedules.TaskSchedules.Single();
				Assert.Equal("t1", schedule.TaskId);
				// Now is 09:00 on the day after Day, already past that day's hour 6, so the daily
				// run falls at hour 6 of the next day.
				Assert.Equal(Day.AddDays(2).AddHours(6), schedule.NextTimeCalculator.GetNextTime(Now.GetCurrentLocalTime()));

				var notFound = new List<string>();
				// The factory and the manual runner read this server's entry of the same list.
				Func<IRenviliaReportGenerationTaskScheduleSettingsSubset> tasks = () => container.GlobalRenviliaReportGenerationTaskScheduleSettingsSubset.GetServerTaskListSubset("A", settings.TypeManager);
				var factory = new ReportGenerationTaskFactory(new Logger(notFound), new ResourceProviderLoopback(), tasks, arguments);
				// The scheduled run goes through the runner factory by the schedule's task id,
				// while the manual run returns the body it stored.
				new QuerableTaskRunnerFactory(factory).GetTaskRunner(schedule.TaskId).Run(TaskStartReason.Scheduled);
				var body = new ReportGenerationTaskRunner(arguments, tasks).Run("t1");

				var stored = settings.Manager.Load<IReportStorageRegistrySubset3>().Reports;
				Assert.Equal(new[] { "daily spam", "daily spam" }, stored.Select(report => report.Name));
				// The scheduled report covers the whole day before Now's day, from Day to Day plus
				// one.
				Assert.Equal(new[] { Day, Day.AddDays(1) }, new[] { stored[0].LocalFrameStartTime, stored[0].LocalFrameEndTime });
				// The manual run's body is the text stored under the second entry.
				Assert.Equal(body, Storage(db, settings).GetReportBody(stored[1].Id));
				Assert.Contains("Statistics_ReportCaptionStandardAntispam", body);
				// The CYTAZO verdicts follow the total under their category, counted apart.
				Assert.Contains("<td>Statistics_Antispam_Total</td><td>9</td><td>100.0%</td><td>0&#160;Statistics_Mb</td></tr><tr><th colspan=\"4\">Statistics_DetectedByCytazo</th></tr>"
					+ "<tr><td>Antispam_Spam</td><td>5</td><td></td><td></td></tr><tr><td>Statistics_Phishing</td><td>7</td>", Flat(body));
				// Both runs send the standard report with the administrator flag true and the
				// custom flag false, passing the task's additional address as the list.
				Assert.Equal(new[] { "daily spam/Standard/True/False/x@example.org", "daily spam/Standard/True/False/x@example.org" }, _sent);

				// A task deleted from the settings gives a task that does nothing, and is logged.
				Assert.False(factory.Supports("gone"));
				Assert.IsType<DoingNothingTask>(factory.CreateTask("gone"));
				Assert.Equal(new[] { "TaskNotFound" }, notFound);
				// The manual runner, unlike the factory, throws for an unknown id.
				Assert.Throws<InvalidOperationException>(() => new ReportGenerationTaskRunner(arguments, tasks).Run("gone"));
				// Keeps persistence reachable up to this point, so it cannot be collected while
				// the container it refreshes is still in use.
				GC.KeepAlive(persistence);
			}
		});

		/// <summary>
		/// Drops messages given only a severity and records the type name of each typed event,
		/// which is how TaskNotFound is observed.
		/// </summary>
		sealed class Logger : IComponentLogger<Enterprise.Statistics.ReportLoggingEvents>
		{
			readonly List<string> _events;
			public Logger(List<string> events) { _events = events; }
			public void Write(Enterprise.Common.Logging.EventSeverity severity, string eventMessage) { }
			public void Write(string eventMessage, Enterprise.Statistics.ReportLoggingEvents eventType) => _events.Add(eventType.ToString());
		}

		[Fact]
		public void ReportIsMailedToTheAdministratorAndTheListAsAnAttachment()
		{
			// Port 0 lets the system pick a free port, which is read back from LocalEndpoint for
			// the sender.
			var listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			// The server runs on a pool thread and waits for one connection before the sender is
			// built.
			var received = System.Threading.Tasks.Task.Run(() => Smtp(listener));
			var resources = new EnterpriseResources.EnterpriseResourcesProviderFactory().CreateResourceProvider(new CultureInfo("en"));
			// The subject and body are templates whose %REPORT_NAME% and %REPORT_DETALIZATION% are
			// filled in for each report.
			var sender = new ReportSender(new TemplatedEmailFactory(), new SmtpEmailSender("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port, "reports@example.org"),
				new Administrator(), new EmailTemplate { Subject = "Report %REPORT_NAME% (%REPORT_DETALIZATION%)", Body = "See %REPORT_NAME%." },
				new ReportFileNameGenerator(CultureInfo.InvariantCulture), resources, null);
			var report = new global::Statistics.Reports.Report("weekly", ReportType.Antispam, new TimeFrame(Day, Day.AddDays(7), TimeSpan.FromDays(7)), "<html>spam</html>", Day, "Organization");

			sender.SendReport(report, ReportDetalization.Detailed, false, false, "x@example.org");
			sender.SendReport(report, ReportDetalization.Detailed, true, true, "x@example.org; ,y@example.org");

			var mail = received.Result;
			// The captured recipients include the administrator, whom only the second call asks
			// for, and two addresses from a list whose semicolon, comma and blank entry between
			// them are passed over.
			Assert.Equal(new[] { "<admin@example.org>", "<x@example.org>", "<y@example.org>" }, Regex.Matches(mail, "^RCPT TO:(.*)$", RegexOptions.Multiline).Cast<Match>().Select(m => m.Groups[1].Value.Trim()));
			Assert.Contains("Subject: Report weekly (Report_Detailed)", mail);
			// The file is named after the report and its time of generation, with no character a file name cannot hold (':' can under Mono).
			Assert.Matches("filename=\"weekly_03_01_2026 00[:_]00\\.html\"", mail);
			// The body travels as the base64 of its UTF-8 bytes.
			Assert.Contains(Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes("<html>spam</html>")), mail);
		}

		sealed class Administrator : IEmailSendingSettingsProvider
		{
			public string GetAdministratorEmailAddress() => "admin@example.org";
		}

		// A loopback SMTP server for one message: it answers every command and returns the dialogue.
		static string Smtp(TcpListener listener)
		{
			using (var client = listener.AcceptTcpClient())
			using (var stream = client.GetStream())
			using (var reader = new StreamReader(stream))
			using (var writer = new StreamWriter(stream) { AutoFlush = true, NewLine = "\r\n" })
			{
				var dialogue = new System.Text.StringBuilder();
				// The greeting goes first, since the client sends nothing until it has received
				// it.
				writer.WriteLine("220 test");
				for (string line; (line = reader.ReadLine()) != null;)
				{
					dialogue.AppendLine(line);
					// After DATA, every line up to the lone dot is message content, answered once
					// with 250 when it ends.
					if (line.StartsWith("DATA"))
					{
						writer.WriteLine("354 go on");
						for (string data; (data = reader.ReadLine()) != "."; )
							dialogue.AppendLine(data);
						writer.WriteLine("250 kept");
					}
					else if (line.StartsWith("QUIT"))
					{
						// QUIT ends the dialogue; any other command is simply accepted with 250.
						writer.WriteLine("221 bye");
						break;
					}
					else
						writer.WriteLine("250 ok");
				}
				// The listener is stopped after this one session, so no later connection is
				// accepted.
				listener.Stop();
				// The dialogue holds the client's commands and message lines, not the server's
				// replies.
				return dialogue.ToString();
			}
		}
	}
}
