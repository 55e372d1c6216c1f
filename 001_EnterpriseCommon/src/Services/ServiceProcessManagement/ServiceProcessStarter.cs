/*
 * Builds a windowless, non-shell Process for one executable and starts it inside a start guard and
 * a time limit, returning once the console process reports it is initialized. When starting times
 * out, a dump of the still-running process is attempted, a failure statistic is sent and the
 * process is killed; the exception is then rethrown to the caller.
 */
using System;
using System.Diagnostics;
using System.IO;

using Enterprise.Common.Aop;
using Enterprise.Common.ProcessUtils;
using Enterprise.Common.PostMortemDebugging;
using Enterprise.Common.Logging;
using Enterprise.Common.Cytazo;
using Enterprise.Common.Threading;
using Enterprise.Pelnelix.Interfaces.ZufLight;

namespace Enterprise.Common.Services.ServiceProcessManagement
{
	public sealed class ServiceProcessStarter : IServiceProcessStarter
	{
		readonly ISpecificComponentFailureStatisticsSender _failureStatisticsSender;
		readonly string _executableFilePath;
		readonly TimeSpan _startProcessTimeout;
		readonly ITimeoutingExecuter _timeoutingExecuter;
		readonly IComponentLogger<ProcessLifeCycleEvents> _logger;
		readonly ICrashDumpCreator _crashDumpCreator;
		readonly IGuard _serviceStartGuard;

		public ServiceProcessStarter([NotEmpty] string executableFilePath, TimeSpan startProcessTimeout, ITimeoutingExecuter timeoutingExecuter, IComponentLogger<ProcessLifeCycleEvents> logger, ICrashDumpCreator crashDumpCreator,
			IGuard serviceStartGuard, ISpecificComponentFailureStatisticsSender failureStatisticsSender)
		{
			_executableFilePath = executableFilePath;
			_startProcessTimeout = startProcessTimeout;
			_timeoutingExecuter = timeoutingExecuter;
			_logger = logger;
			_crashDumpCreator = crashDumpCreator;
			_serviceStartGuard = serviceStartGuard;
			_failureStatisticsSender = failureStatisticsSender;
		}

		/// <summary>
		/// EnableRaisingEvents is set here because Start requires it for Exited notifications.
		/// </summary>
		public Process InitializeProcess() => new Process
		{
			StartInfo = new ProcessStartInfo(_executableFilePath)
			{
				UseShellExecute = false,
				CreateNoWindow = true
			},
			EnableRaisingEvents = true
		};

		public void Start(Process process)
		{
			// Without raised events the Exited handlers attached below would never fire.
			Guard.CheckTrue(process.EnableRaisingEvents, "EnableRaisingEvents is expected to be true");

			process.Exited += (_, __) => _logger.Write(ProcessLifeCycleEvents.ProcessExited);

			ExceptionHandling.CriticalExceptionSafeHandle(() => TryStartProcess(process),
				exception =>
				{
					// Every exception is rethrown; only the timeout case adds the dump, statistics
					// and kill.
					if (exception is TimeoutException) //do not react on other exception cause can be broken configuration, directory not found etc.
					{
						CreateProcessDump(process);
						SendCytazoStatistics();
						process.KillSafely();
					}
					throw exception;
				});
		}

		void TryStartProcess(Process process) => _serviceStartGuard.ExecuteGuarded(() =>
		{
			// The limit covers both process start and the wait for initialization; on expiry the
			// callback throws TimeoutException, which Start handles.
			_timeoutingExecuter.TryExecute(() =>
			{
				_logger.Write(ProcessLifeCycleEvents.ProcessStarting);
				process.Start();

				// The id is captured once after start so the Exited handler can log it without
				// reading the Process object again.
				var processId = process.Id;
				process.Exited += (_, __) => _logger.WriteWithProcessIdPrefix(processId, ProcessLifeCycleEvents.ProcessExited);
				var filename = Path.GetFileName(_executableFilePath);
				ConsoleProcessInitializationManager.WaitUntilProcessIsInitialized(process, filename);

				_logger.WriteWithProcessIdPrefix(process.Id, ProcessLifeCycleEvents.ProcessStarted);
				_logger.Write(ProcessLifeCycleEvents.ProcessStarted);
			}, _startProcessTimeout, () => throw new TimeoutException());
		});

		void CreateProcessDump(Process process) => ExceptionHandling.CriticalExceptionSafeHandle(() =>
		{
			// An exited process leaves nothing to dump; failures while dumping are only logged, so
			// the kill in Start still runs.
			if (process.HasExited)
			{
				return;
			}

			_crashDumpCreator.CreateDumpForProcess(process.Id, false, "Service is starting too long. Timeout: " + _startProcessTimeout);
		}, exception => _logger.WriteException(exception));

		void SendCytazoStatistics()
		{
			_failureStatisticsSender.SendStatistics(Pelnelix.Interfaces.ZufLight.FailureKind.CreateDump, String.Empty);
		}
	}
}
