/*
 * Checks that a service holder starts its worker through the given starter, calls its exit
 * callback when the worker dies, and kills the worker on shutdown. The worker is a plain sleep
 * process, and /proc shows whether it is alive.
 */
using System;
using System.Diagnostics;
using System.Threading;
using Enterprise.Common.PostMortemDebugging;
using Enterprise.Common.Services.ServiceProcessManagement;
using Xunit;

namespace Security.Tests.Common
{
	public class ServicesOutprocTests
	{
		sealed class SleepingProcessStarter : IServiceProcessStarter
		{
			public Process InitializeProcess() => new Process
			{
				StartInfo = new ProcessStartInfo("sleep", "60") { UseShellExecute = false },
				EnableRaisingEvents = true
			};

			/// <summary>
			/// Overwritten by each start, so after the second holder starts it holds that worker's
			/// id.
			/// </summary>
			public int ProcessId;

			public void Start(Process process) { process.Start(); ProcessId = process.Id; }
		}

		static bool IsRunning(int processId)
		{
			var stat = "/proc/" + processId + "/stat";
			try { return System.IO.File.ReadAllText(stat).Split(' ')[2] != "Z"; }
			catch (System.IO.IOException) { return false; } // gone between the check and the read
		}

		[Fact]
		public void ServiceHolderStartsTheWorkerProcessReportsItsExitAndKillsItOnShutdown()
		{
			var starter = new SleepingProcessStarter();
			var killer = new RudeOutprocServiceProcessKiller();
			// No service provider is given, because these holders are only started and shut down.
			var factory = new ServiceHolderFactory(starter, null, killer, new NullProductCrashDumpCreator(), () => 1, killer);
			using (var exited = new ManualResetEvent(false))
			{
				var crashing = factory.CreateServiceHolder(_ => exited.Set());
				crashing.StartProcess();
				Assert.True(IsRunning(starter.ProcessId));
				// Killed from outside the holder, so only the exit callback can set the event.
				Process.GetProcessById(starter.ProcessId).Kill();
				Assert.True(exited.WaitOne(TimeSpan.FromSeconds(10)));
			}

			var holder = factory.CreateServiceHolder(_ => { });
			holder.StartProcess();
			// Shutdown is expected to kill the worker; the spin gives it 10 seconds to disappear.
			holder.ShutdownAndWaitOperations(true);
			Assert.True(SpinWait.SpinUntil(() => !IsRunning(starter.ProcessId), TimeSpan.FromSeconds(10)));
		}
	}
}
