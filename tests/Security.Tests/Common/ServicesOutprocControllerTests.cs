using System;
using System.Collections.Generic;
using System.Diagnostics;
using Enterprise.Common;
using Enterprise.Common.Logging;
using Enterprise.Common.PostMortemDebugging;
using Enterprise.Common.Services.ServiceProcessManagement;
using Enterprise.Common.Threading;
using Enterprise.Pelnelix.Interfaces.ZufLight;
using Xunit;

namespace Security.Tests.Common
{
	public class ServicesOutprocControllerTests
	{
		sealed class RecordingSender : ISpecificComponentFailureStatisticsSender
		{
			public readonly List<FailureKind> Sent = new List<FailureKind>();
			public void SendStatistics(FailureKind failureKind, string additionalInfo = "") { lock (Sent) Sent.Add(failureKind); }
		}

		static readonly IComponentLogger<ProcessLifeCycleEvents> Logger = new ComponentLoggerAggregator<ProcessLifeCycleEvents>(new IComponentLogger<ProcessLifeCycleEvents>[0]);

		static TimeoutingExecuter Executer() => new TimeoutingExecuter(new ThreadPooledJobExecuter(), new CurrentTimeProvider());

		// The worker never signals its initialization event, so the start times out: the starter
		// reports a dump failure and kills the hung process. Then the terminator-based killer cannot
		// reach a second worker's terminator service (a named pipe) and kills it by force.
		[Fact]
		public void StarterKillsAWorkerThatDoesNotInitializeAndTheKillerFallsBackToKilling()
		{
			var sender = new RecordingSender();
			var starter = new ServiceProcessStarter("/bin/sleep", TimeSpan.FromSeconds(1), Executer(), Logger, new NullProductCrashDumpCreator(), new NotSynchronizingGuard(), sender);
			var hung = starter.InitializeProcess();
			hung.StartInfo.Arguments = "60";
			Assert.Throws<TimeoutException>(() => starter.Start(hung));
			Assert.True(hung.WaitForExit(10000));
			Assert.Equal(FailureKind.CreateDump, Assert.Single(sender.Sent));

			var killer = new OutprocServiceProcessKillerByProcessTerminator(new ServiceProviderFromProcess(), Executer(), Logger, TimeSpan.FromSeconds(1), new NullProductCrashDumpCreator(), sender, false);
			using (var worker = Process.Start(new ProcessStartInfo("/bin/sleep", "60") { UseShellExecute = false }))
			{
				killer.KillProcess(worker);
				Assert.True(worker.WaitForExit(10000));
			}
			Assert.Equal(FailureKind.ProcessKillingByProcessTerminatorFailed, sender.Sent[1]);
		}
	}
}
