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
using Enterprise.Scheduling;
using Common.Emailing.Smtp;
using Configuration.SecurityForExchange.Notifications;
using Enterprise.Notifications;
using Enterprise.Notifications.Notifiers;
using Xunit;
using static Security.Tests.Statistics.StatisticsTests;
using IReport = Statistics.IReport;

namespace Security.Tests.Statistics
{
	public class ReportTests : IReportStorage, IReportAreaDescriptorProvider, IReportSender, IConfigurationManager
	{
		readonly List<string> _sent = new List<string>();
		public void SendReport(IReport report, ReportDetalization reportDetalization, bool sendToAdministrator, bool sendToCustomList, string customList) =>
			_sent.Add($"{report.Name}/{reportDetalization}/{sendToAdministrator}/{sendToCustomList}/{customList}");

		sealed class Task : IRenviliaReportGenerationTaskScheduleSettings, IReportGenerationTaskScheduleSettings, IPeriodOfDaysSchedule, IReportEmailSendingSettings
		{
			public string Id => "t1";
			public string Name => "daily spam";
			public ReportType ReportType => ReportType.Antispam;
			public ReportDetalization ReportDetalization => ReportDetalization.Standard;
			public ReportArea ReportArea => ReportArea.AllServers;
			public bool IsEnabled => true;
			public IReportGenerationTaskScheduleSettings ReportGenerationTaskScheduleSettings => this;
			public IReportEmailSendingSettings EmailSendingSettings => this;
			public ReportGenerationTaskScheduleType ScheduleType => ReportGenerationTaskScheduleType.PeriodOfDays;
			public DateTime ModificationTime => DateTime.UtcNow;
			public IPeriodOfDaysSchedule PeriodOfDaysSchedule => this;
			public DayOfWeekSchedule WeeklySchedule => null;
			public IMonthlySchedule MonthlySchedule => null;
			public int PeriodOfDaysScheduleLength => 1;
			public int Hour => 6;
			public int Minute => 0;
			public bool SendToAdministrator => true;
			public bool SendToAdditionalEmailAddresses => false;
			public string AdditionalEmailAddresses => "x@example.org";
		}

		sealed class Tasks : IRenviliaReportGenerationTaskScheduleSettingsSubset
		{
			public IList<IRenviliaReportGenerationTaskScheduleSettings> Items { get; } = new List<IRenviliaReportGenerationTaskScheduleSettings> { new Task() };
			public string ServerIdentifier => "a";
			public bool Compare(ISubsetBase subset) => false;
			public ISubsetBase Clone() => this;
		}

		public object Load(Type subsetType) => new Tasks();
		public System.Threading.Tasks.Task<object> LoadAsync(Type subsetType) => throw new NotSupportedException();
		public void Save(object subset) => throw new NotSupportedException();
		public System.Threading.Tasks.Task SaveAsync(object subset) => throw new NotSupportedException();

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

		// The six builders in the order ReportBuilderProvider takes them: antivirus mailbox, transport, antispam; standard, detailed.
		IReportBuilder[] Builders()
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
			return new[]
			{
				Builder(ReportType.AntivirusForMailbox, new AntivirusStandardReportTransformer(Template("AntivirusStandardReport"), transformerParameters, (AntivirusStatisticsElementSource)1)),
				Builder(ReportType.AntivirusForMailbox, new AntivirusDetailedReportTransformer(Template("AntivirusDetailedReport"), transformerParameters, (AntivirusStatisticsElementSource)1, false)),
				Builder(ReportType.AntivirusForTransport, new AntivirusStandardReportTransformer(Template("AntivirusStandardReport"), transformerParameters, AntivirusStatisticsElementSource.ScanInFlight)),
				Builder(ReportType.AntivirusForTransport, new AntivirusDetailedReportTransformer(Template("AntivirusDetailedReport"), transformerParameters, AntivirusStatisticsElementSource.ScanInFlight, true)),
				Builder(ReportType.Antispam, new AntispamStandardReportTransformer(Template("AntispamStandardReport"), transformerParameters)),
				Builder(ReportType.Antispam, new AntispamDetailedReportTransformer(Template("AntispamDetailedReport"), transformerParameters)),
			};
		}

		ReportGenerationPerformer Performer() => new ReportGenerationPerformer(this, new ComponentLoggerAggregator<ReportEvents>(new IComponentLogger<ReportEvents>[0]));

		string Build(ReportType type, ReportDetalization detalization)
		{
			var b = Builders();
			var quick = new QuickReportBuilder(new ReportBuilderProvider(b[0], b[1], b[2], b[3], b[4], b[5]), Performer());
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

		[Theory]
		[InlineData(ReportDetalization.Standard, 3, 72)]
		[InlineData(ReportDetalization.Detailed, 1, 1)]
		[InlineData(ReportDetalization.Detailed, 7, 6)]
		[InlineData(ReportDetalization.Detailed, 8, 24)]
		public void ReportSlotsFollowTheDetailAndTheLengthOfThePeriod(ReportDetalization detalization, int days, int hoursPerSlot)
		{
			var frame = ReportTimeFrameCalculator.GenerateTimeFrame(Day, Day.AddDays(days), detalization);
			Assert.Equal(TimeSpan.FromHours(hoursPerSlot), frame.Quantum);
		}

		[Fact]
		public void QuickReportRefusesAStartBeforeTheStatisticsAndAnUnknownType()
		{
			var b = Builders();
			var quick = new QuickReportBuilder(new ReportBuilderProvider(b[0], b[1], b[2], b[3], b[4], b[5]), Performer());
			Assert.Throws<ArgumentOutOfRangeException>(() => quick.Build(new QuickReportSettings { ReportType = ReportType.Antispam, TimeFrameStart = new DateTime(1700, 1, 1), TimeFrameEnd = Day }));
			Assert.Throws<InvalidOperationException>(() => quick.Build(new QuickReportSettings { ReportType = ReportType.daily, TimeFrameStart = Day, TimeFrameEnd = Day }));
			Assert.Empty(_stored);
		}

		[Fact]
		public void ScheduledAndManualTaskRunsBuildStoreAndSendTheReport()
		{
			var b = Builders();
			var arguments = new ReportGenerationTaskArguments(new AggregatedReportBuilder(b[4], b[5], b[0], b[2], b[1], b[3]), new CurrentTimeProvider(),
				CultureInfo.InvariantCulture, Performer(), this);
			var notFound = new List<string>();
			var factory = new ReportGenerationTaskFactory(new Logger(notFound), new ResourceProviderLoopback(), () => new Tasks(), arguments);

			Assert.True(factory.Supports("t1"));
			factory.CreateTask("t1").Execute(TaskStartReason.Scheduled);
			var body = new ReportGenerationTaskRunner(arguments, this).Run("t1");

			Assert.Equal(2, _stored.Count);
			Assert.All(_stored, report => Assert.Equal("daily spam", report.Name));
			Assert.Equal(DateTime.Today, _stored[0].TimeFrame.To.LocalDateTime);
			Assert.Equal(DateTime.Today.AddDays(-1), _stored[0].TimeFrame.From.LocalDateTime);
			Assert.Equal(_stored[1].Body, body);
			Assert.Contains("Statistics_ReportCaptionStandardAntispam", body);
			Assert.Equal(new[] { "daily spam/Standard/True/False/x@example.org", "daily spam/Standard/True/False/x@example.org" }, _sent);

			// A task deleted from the settings gives a task that does nothing, and is logged.
			Assert.False(factory.Supports("gone"));
			Assert.IsType<DoingNothingTask>(factory.CreateTask("gone"));
			Assert.Equal(new[] { "TaskNotFound" }, notFound);
			Assert.Throws<InvalidOperationException>(() => new ReportGenerationTaskRunner(arguments, this).Run("gone"));
		}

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
			var listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			var received = System.Threading.Tasks.Task.Run(() => Smtp(listener));
			var resources = new EnterpriseResources.EnterpriseResourcesProviderFactory().CreateResourceProvider(new CultureInfo("en"));
			var sender = new ReportSender(new TemplatedEmailFactory(), new SmtpEmailSender("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port, "reports@example.org"),
				new Administrator(), new EmailTemplate { Subject = "Report %REPORT_NAME% (%REPORT_DETALIZATION%)", Body = "See %REPORT_NAME%." },
				new FileNames(), resources, null);
			var report = new global::Statistics.Reports.Report("weekly", ReportType.Antispam, new TimeFrame(Day, Day.AddDays(7), TimeSpan.FromDays(7)), "<html>spam</html>", Day, "Organization");

			sender.SendReport(report, ReportDetalization.Detailed, false, false, "x@example.org");
			sender.SendReport(report, ReportDetalization.Detailed, true, true, "x@example.org; ,y@example.org");

			var mail = received.Result;
			Assert.Equal(new[] { "<admin@example.org>", "<x@example.org>", "<y@example.org>" }, Regex.Matches(mail, "^RCPT TO:(.*)$", RegexOptions.Multiline).Cast<Match>().Select(m => m.Groups[1].Value.Trim()));
			Assert.Contains("Subject: Report weekly (Report_Detailed)", mail);
			Assert.Contains("weekly..html", mail);
			Assert.Contains(Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes("<html>spam</html>")), mail);
		}

		sealed class Administrator : IEmailSendingSettingsProvider
		{
			public string GetAdministratorEmailAddress() => "admin@example.org";
		}

		sealed class FileNames : IReportFileNameGenerator
		{
			public string GenerateReportFileName(string reportName, DateTimeOffset timeOfGeneration, string extension) => reportName + "." + extension;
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
				writer.WriteLine("220 test");
				for (string line; (line = reader.ReadLine()) != null;)
				{
					dialogue.AppendLine(line);
					if (line.StartsWith("DATA"))
					{
						writer.WriteLine("354 go on");
						for (string data; (data = reader.ReadLine()) != "."; )
							dialogue.AppendLine(data);
						writer.WriteLine("250 kept");
					}
					else if (line.StartsWith("QUIT"))
					{
						writer.WriteLine("221 bye");
						break;
					}
					else
						writer.WriteLine("250 ok");
				}
				listener.Stop();
				return dialogue.ToString();
			}
		}
	}
}
