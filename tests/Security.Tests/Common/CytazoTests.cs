/*
 * Tests the failure-statistics senders and the product-settings report. Recorder returns fixed
 * licensing and usage data and records each send as a string. ManualExecuter queues every job and
 * delayed job instead of running them, so the test decides with RunPending when queued work runs.
 * Reports travel from a sender into a queued job and then to TrySend, which stores them in Sent.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;
using Enterprise.Common;
using Enterprise.Common.Cytazo;
using Enterprise.Common.Helpers;
using Enterprise.Common.Licensing;
using Enterprise.Common.Logging.Reactive;
using Enterprise.Common.Threading;
using Enterprise.Common.XmlSerialization;
using Enterprise.LicensingPDK.Interfaces;
using Enterprise.Pelnelix.Interfaces;
using Enterprise.Pelnelix.Interfaces.ZufLight;
using Xunit;

namespace Security.Tests.Common
{
	public class CytazoTests
	{
		sealed class Recorder : IServiceSideFailureStatisticsSender, IProcessCrashStatisticsSender, IProcessFailureEventSaver, IMemoryLogBufferReader,
			ILicensingStatusProvider, IIntegrationWithExternalServicesHistoryProvider
		{
			public readonly List<string> Sent = new List<string>();
			public void SendStatistics(FailedComponentId id, FailureKind kind, string info = "") => Sent.Add(kind + ":" + info);
			public void SendCrashStatistics(FailedComponentId id, string info) => Sent.Add("crash:" + info);
			public void SaveFailureEvent() => Sent.Add("saved");
			public string ReadLatestLogsFromBuffer(int bytesToRead) => "log tail";
			/// <summary>
			/// These fixed values reappear in the settings XML: the license type, a flag of true,
			/// and a count of 3.
			/// </summary>
			public LicensingStatusInfo2 GetLicensingStatusInfo() => new LicensingStatusInfo2 { ActiveKey = new LicenseKeyInfo2 { Type = LicenseKeyType.Commercial } };
			public bool GetAndResetIsScomUsedFlag() => true;
			public int GetAndResetKscUsageHistory() => 3;
		}

		sealed class ManualExecuter : IJobExecuter, IDelayedJobExecuter, ICancelableDelayedJob, IZufLightStatisticsSender, IBasesDateForFailedComponentProvider
		{
			public readonly List<Action> Pending = new List<Action>();
			public readonly List<ZufLightStatistics> Sent = new List<ZufLightStatistics>();
			public bool Cancelled;
			public void Add(Job job) => Pending.Add(job.Action);
			/// <summary>
			/// The delay is ignored. The executer returns itself as the cancellable handle, so
			/// Cancel only sets Cancelled.
			/// </summary>
			public ICancelableDelayedJob AddDelayedJob(TimeSpan delay, Action action) { Pending.Add(action); return this; }
			/// <summary>
			/// The queue is copied and cleared first, so any job queued while these run waits for
			/// the next RunPending.
			/// </summary>
			public void RunPending() { var jobs = Pending.ToArray(); Pending.Clear(); foreach (var job in jobs) job(); }
			public void Cancel() => Cancelled = true;
			public void BlockingCancel() => Cancelled = true;
			public void Dispose() { }
			public bool TrySend(ZufLightStatistics statistics) { Sent.Add(statistics); return true; }
			public DateTime? GetBasesDate(FailedComponentId id) => new DateTime(2026, 12, 1);
		}

		[Fact]
		public void ServiceSideSenderQueuesReportsAndProductSettingsGoPeriodically()
		{
			var executer = new ManualExecuter();
			var sender = new ServiceSideFailureStatisticsSender(() => executer, executer, executer);

			// Additional info of 7 + 1500 characters, longer than the report keeps.
			sender.SendCrashStatistics(FailedComponentId.None, "code 5\n" + new string('x', 1500));
			// Nothing is sent until the queued job runs.
			Assert.Empty(executer.Sent);
			executer.RunPending();
			var crash = Assert.Single(executer.Sent);
			Assert.Equal(FailureKind.Crash, crash.FailureKind);
			// The info is cut to 1000 characters, and the start is kept.
			Assert.Equal(1000, crash.AdditionalInfo.Length);
			Assert.StartsWith("code 5\n", crash.AdditionalInfo);
			Assert.Equal(new DateTime(2026, 12, 1), crash.BasesDate);

			// Disposing the settings sender at the end of the using must cancel its scheduled job.
			using (new ProductSettingsZufStatisticSender(sender, new SettingsProvider(new Recorder()), executer, TimeSpan.FromHours(24)))
			{
				executer.RunPending();
				// A second round runs whatever the first round queued.
				executer.RunPending();
			}

			Assert.Equal(FailureKind.ProductSettings, executer.Sent[1].FailureKind);
			// The settings report carries the backup count 7 in a b element.
			Assert.Contains("<b>7</b>", executer.Sent[1].AdditionalInfo);
			Assert.True(executer.Cancelled);
		}

		sealed class SettingsProvider : CommonProductSettingsZufStatisticsProvider
		{
			public SettingsProvider(Recorder recorder)
				: base(recorder, new RunTimeGenerationXmlSerializerProvider().GetXmlSerializer(typeof(CommonProductStatisticAdditionalInfo)), recorder) { }

			protected override CommonProductStatisticAdditionalInfo CreateProductSettings() => new CommonProductStatisticAdditionalInfo { BackupObjectsCount = 7 };
		}

		[Fact]
		public void FailureAndCrashSendersPassReportsToTheSenderTheyAreGiven()
		{
			var recorder = new Recorder();

			new SpecificComponentFailureStatisticsSender(recorder, FailedComponentId.None).SendStatistics(FailureKind.Hang, "stuck");
			// The handler sends the crash code as lowercase hex after "Error=", followed by a
			// newline and the log tail, and then saves the failure event.
			ProcessCrashHandlerGetterFactory.Create(FailedComponentId.None)(new ProcessCrashWithLogsStatisticsSender(recorder, recorder), recorder).OnProcessCrashed(0xC0000005);

			Assert.Equal(new[] { "Hang:stuck", "crash:Error=c0000005\nlog tail", "saved" }, recorder.Sent);
		}

		[Fact]
		public void ProductSettingsReportIsTheXmlItsProviderBuilds()
		{
			var xml = XElement.Parse(new SettingsProvider(new Recorder()).GetSettings());

			// The license type appears as its integer value.
			Assert.Equal(((int)LicenseKeyType.Commercial).ToString(), xml.Element("l").Value);
			Assert.Equal(Environment.ProcessorCount.ToString(), xml.Element("pr").Value);
			Assert.Equal(MemoryHelper.GetTotalPhysicalMemory().ToString(), xml.Element("m").Value);
			Assert.True(MemoryHelper.GetTotalPhysicalMemory() > 0);
			Assert.Equal("7", xml.Element("b").Value);
			Assert.Equal("true", xml.Element("scom").Value);
			Assert.Equal("3", xml.Element("ksc").Value);
		}

		[Fact]
		public void EnablerMarkerFileSwitchesSpecialBehaviour()
		{
			// A marker file next to the assembly that contains SpecialBehaviourFileExistsChecker
			// switches on the special behaviour. It is deleted in finally, so other tests see the
			// default 24-hour period.
			var marker = Path.Combine(Path.GetDirectoryName(typeof(SpecialBehaviourFileExistsChecker).Assembly.Location), "fast_send_zuf_product_settings.enabler");
			Assert.Equal(TimeSpan.FromHours(24), ZufProductSettingsSendingPeriodProvider.GetPeriod());

			File.WriteAllText(marker, string.Empty);
			try
			{
				// While the marker exists, the sending period drops from 24 hours to 30 seconds.
				Assert.Equal(TimeSpan.FromSeconds(30), ZufProductSettingsSendingPeriodProvider.GetPeriod());
				TestProductFailuresCreator.CreateFailureOnRequestIfTestModeIsOn();
			}
			finally
			{
				File.Delete(marker);
			}
		}

		[Fact]
		public void EnvironmentExpandsTheStatisticsServiceVariables()
		{
			var installationId = Guid.NewGuid();
			var environment = new CytazoEnvironment(new CytazoPathProvider("/data", CytazoProductInfo.Renvilia), CytazoProductInfo.Renvilia, "9.1.1234", installationId, "/queue.db");
			string Expand(string name) => environment.ExpandEnvironmentVariable(name, out var value) ? value : "<none>";

			// This exact name maps to the queue path given to the constructor, not to a file under
			// the data folder.
			Assert.Equal("/queue.db", Expand("%Data%/persistent_q.db"));
			Assert.Equal("/data/logs", Expand("%Data%/logs"));
			// The literal contains a backslash, so on every platform it is combined with the data
			// folder as one segment.
			Assert.Equal(Path.Combine("/data", @"temp\osslverifier"), Expand("%OsslVerifyTempPath%"));
			// The three-part version gets a 0 inserted as the third part: 9.1.1234 becomes
			// 9.1.0.1234.
			Assert.Equal("9.1.0.1234", Expand("%ProductVersion%"));
			Assert.Equal("renvilia", Expand("%ProductType%"));
			Assert.Equal("true", Expand("%IsDiscoveryOn%"));
			Assert.Equal("cytazo_renvilia97.xms", Expand("%CytazoConfigPackedFileName%"));
			Assert.Equal("<none>", Expand("%CytazoClntPackedConfigName%"));
			Assert.Equal(installationId.ToString(), Expand("%InstallationId%"));
			Assert.Equal("<none>", Expand("%Unknown%"));
		}

		sealed class Publisher : IReactiveEventPublisher<ZufLightStatisticsEvents>
		{
			public readonly List<ZufLightStatisticsEvents> Events = new List<ZufLightStatisticsEvents>();
			public void Publish(ZufLightStatisticsEvents eventType, object eventObject) => Events.Add(eventType);
		}

		[Fact]
		public void LoggingSenderPublishesWhatWasSentAndWhetherItWasAllowed()
		{
			var publisher = new Publisher();
			var executer = new ManualExecuter();

			Assert.True(new LoggingZufLightStatisticsSender(executer, publisher).TrySend(new ZufLightStatistics(FailedComponentId.None, FailureKind.Hang)));

			Assert.Single(executer.Sent);
			// The events are joined in the order they were published.
			Assert.Equal("HangStatisticsSent, StatisticsWasAllowedByConfiguration", string.Join(", ", publisher.Events));
		}
	}
}
