/*
 * Drives real /bin/sleep processes through the out-of-process service classes. One test covers a
 * starter whose worker never initializes and a killer that cannot reach a worker's terminator. The
 * other covers a controller that replaces an invalidated worker. Fakes record failure reports,
 * saved failure events and started process ids, and /proc shows whether a process is still alive.
 */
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

		sealed class SleepStarter : IServiceProcessStarter
		{
			public readonly List<int> Started = new List<int>();
			/// <summary>
			/// Each worker runs sleep 60, long enough to outlive the test unless killed. Ids go
			/// into Started in start order, so index 0 is the first worker and 1 its replacement.
			/// </summary>
			public Process InitializeProcess() => new Process { StartInfo = new ProcessStartInfo("/bin/sleep", "60") { UseShellExecute = false }, EnableRaisingEvents = true };
			public void Start(Process process) { process.Start(); lock (Started) Started.Add(process.Id); }
		}

		sealed class FailureEvents : IProcessFailureEventSaver
		{
			public int Saved;
			public void SaveFailureEvent() => Saved++;
		}

		static bool Running(int processId)
		{
			// The third field of /proc/<pid>/stat is the state letter. A zombie (Z) has exited but
			// is not yet reaped, so it counts as stopped. A read that fails with IOException, such
			// as a missing file, also means the process is gone.
			try { return System.IO.File.ReadAllText("/proc/" + processId + "/stat").Split(' ')[2] != "Z"; }
			catch (System.IO.IOException) { return false; }
		}

		/// <summary>
		/// Polls for up to 10 seconds and returns false if the process is still alive by then.
		/// </summary>
		static bool Exits(int processId) => System.Threading.SpinWait.SpinUntil(() => !Running(processId), 10000);

		/// <summary>
		/// An aggregator over no loggers, so every log call goes nowhere.
		/// </summary>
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
			// The argument keeps sleep alive well past the 1-second start timeout, so the start
			// must time out.
			hung.StartInfo.Arguments = "60";
			Assert.Throws<TimeoutException>(() => starter.Start(hung));
			Assert.True(hung.WaitForExit(10000));
			// The timed-out start leaves exactly one report, the dump failure.
			Assert.Equal(FailureKind.CreateDump, Assert.Single(sender.Sent));

			var killer = new OutprocServiceProcessKillerByProcessTerminator(new ServiceProviderFromProcess(), Executer(), Logger, TimeSpan.FromSeconds(1), new NullProductCrashDumpCreator(), sender, false);
			using (var worker = Process.Start(new ProcessStartInfo("/bin/sleep", "60") { UseShellExecute = false }))
			{
				killer.KillProcess(worker);
				Assert.True(worker.WaitForExit(10000));
			}
			// Index 1, because the starter's dump failure sits at index 0.
			Assert.Equal(FailureKind.ProcessKillingByProcessTerminatorFailed, sender.Sent[1]);
		}

		// A call that times out invalidates the worker: the controller reports a hang, kills the
		// worker, starts a new one for the next caller, and kills that one when disposed.
		[Fact]
		public void ControllerReplacesAWorkerThatTimedOutAndKillsItsWorkersWhenDisposed()
		{
			var sender = new RecordingSender();
			var failures = new FailureEvents();
			var starter = new SleepStarter();
			var killer = new RudeOutprocServiceProcessKiller();
			var factory = new ServiceHolderFactory(starter, new ServiceProviderFromProcess(), killer, new NullProductCrashDumpCreator(), () => 1, killer);
			var controller = new SingleProcessServiceOutprocController(new ThreadPooledJobExecuter(), new ComponentLoggerAggregator<ProcessServiceInstanceControllerEvents>(new IComponentLogger<ProcessServiceInstanceControllerEvents>[0]),
				OutprocTimeoutBehaviour.TimeoutIsExpectedBehaviour, factory, sender, failures, true);
			using (controller)
			{
				// Invalidating from inside the operation marks the worker as bad, while the ticket
				// itself still returns normally.
				controller.GetAccessTicket<int>().Operate(p => { p.Invalidator.Invalidate(); return 0; }, TimeSpan.FromSeconds(10));
				Assert.True(Exits(starter.Started[0]));
				Assert.Equal(FailureKind.Hang, Assert.Single(sender.Sent));
				Assert.Equal(1, failures.Saved);

				// A new worker serves this ticket; the value 7 only shows that the result comes
				// back through it.
				Assert.Equal(7, controller.GetAccessTicket<int>().Operate(p => 7, TimeSpan.FromSeconds(10)));
				Assert.True(Running(starter.Started[1]));
			}
			// Leaving the using block disposed the controller, which must have taken the
			// replacement worker down with it.
			Assert.True(Exits(starter.Started[1]));
		}
	}
}
