/*
 * Gives access to service providers hosted in separate processes through a resettable pool of
 * ServiceHolder objects, each owning one started process and its provider. The pool creates
 * holders with StartNewService and is sized by maxServiceUsageCount. The constructor queues
 * FillProcessPool on the job executer, so processes are started in the background. GetAccessTicket
 * wraps a pool ticket so callers see IProvider plus an invalidator that, on an operation timeout,
 * records the failure, marks the holder for a dump and invalidates it. Reload resets the pool and
 * refills it, and Dispose tears the pool down under the same lock that filling uses.
 */
using System;
using System.Diagnostics;

using Enterprise.Common;
using Enterprise.Common.Logging;
using Enterprise.Common.PostMortemDebugging;
using Enterprise.Common.Threading;
using Enterprise.Common.Patterns.ObjectsPooling;
using Enterprise.Common.Cytazo;
using Enterprise.Common.Services.Wcf;
using Enterprise.Common.ServiceInfrastructure;
using Enterprise.Pelnelix.Interfaces.ZufLight;

namespace Enterprise.Common.Services.ServiceProcessManagement
{
	[Concurrent]
	public sealed class MultipleProcessServiceOutprocController : IServiceOutprocControllerWithState, IServiceOutprocControllerWithMemoryUsageInfo
	{
		public MultipleProcessServiceOutprocController(
			IServiceProcessStarter serviceProcessStarter,
			IServiceProviderFromProcess serviceProviderFromProcess,
			IProcessKiller processKiller,
			ICrashDumpCreator crashDumpCreator,
			IComponentLogger<ProcessServiceInstanceControllerEvents> componentLogger,
			int maxServiceUsageCount,
			IJobExecuter jobExecuter,
			ISpecificComponentFailureStatisticsSender failureStatisticsSender,
			IProcessFailureEventSaver failureEventSaver)
		{
			_serviceProcessStarter = serviceProcessStarter;
			_serviceProviderFromProcess = serviceProviderFromProcess;
			_disposedObjectGuard = new DisposedObjectGuard(this, true);
			_processKiller = processKiller;
			_crashDumpCreator = crashDumpCreator;
			_componentLogger = componentLogger;
			_maxServiceUsageCount = maxServiceUsageCount;
			_failureStatisticsSender = failureStatisticsSender;
			_failureEventSaver = failureEventSaver;
			_services = new ResettableObjectsPool<ServiceHolder>(StartNewService, maxServiceUsageCount);
			jobExecuter.Add(FillProcessPool);
		}
		
		/// <summary>
		/// Set at the very start of Dispose, before the one-time disposal runs, so it reads true
		/// while disposal is still running and after any repeated Dispose call.
		/// </summary>
		public bool IsShutdown { get; private set; }

		public IObjectAccessTicket<IProvider, TResult> GetAccessTicket<TResult>()
		{
			_disposedObjectGuard.CheckDisposedObjectAccess();
			var accessTicket = _services.GetAccessTicket<TResult>();
			// The pool ticket is taken now, while the caller's operation runs later through
			// Operate with the timeout given to the returned ticket.
			return new DelegatingObjectAccessTicket<IProvider, TResult>((operate, timeout) => Operate(accessTicket, timeout, operate));
		}

		public void Reload(bool stopProcessRudely)
		{
			_disposedObjectGuard.CheckDisposedObjectAccess();
			_services.Reset();
			FillProcessPool();
		}
		
		public void Dispose()
		{
			IsShutdown = true;
			_disposedObjectGuard.DisposeOnce(() =>
			{
				// Taking the fill lock makes disposal wait for any Reserve in progress, and a
				// later fill then finds the guard already disposed.
				lock (_initializationLock)
				{
					_services.Dispose();
				}
			});
		}

		/// <summary>
		/// This controller always reports zero, so a memory check comparing it with a positive
		/// limit never fires.
		/// </summary>
		public int GetConsumedMemorySizeInMegabytes()
		{
			return 0;
		}

		private void FillProcessPool()
		{
			lock (_initializationLock)
			{
				_disposedObjectGuard.CheckDisposedObjectAccess();
				// The disposed check sits inside the lock, so it cannot pass just before Dispose
				// takes the lock and then reserve into a disposed pool.
				_services.Reserve(_maxServiceUsageCount);
			}
		}

		private TResult Operate<TResult>(
			IObjectAccessTicket<ServiceHolder, TResult> accessTicket,
			TimeSpan timeout,
			Func<OperateParameters<IProvider>, TResult> operate)
		{
			// The caller sees the holder's provider, the remaining time and an invalidator built
			// from the pool's own parameters, never the ServiceHolder itself.
			return accessTicket.Operate(parameters => operate(new OperateParameters<IProvider>(parameters.Object.ServiceProvider, CreateInvalidator(parameters), parameters.RemainingTime)), timeout);
		}

		private DelegatingPooledObjectInvalidator CreateInvalidator(OperateParameters<ServiceHolder> parameters)
		{
			return new DelegatingPooledObjectInvalidator(() =>
			{
				_componentLogger.WriteInformation("Invalidating outproc service. Remaining timeout: " + parameters.RemainingTime);
				_failureStatisticsSender.SendStatistics(FailureKind.OperationTimeoutExceeded, "");
				_failureEventSaver.SaveFailureEvent();
				// ServiceHolder.Dispose reads SaveDump and DumpComment, so both are set before the
				// pool's invalidator is called.
				parameters.Object.SaveDump = true;
				parameters.Object.DumpComment = "Operation timeout exceeded. Timeout: " + parameters.RemainingTime;
				parameters.Invalidator.Invalidate();
			});
		}

		private ServiceHolder StartNewService(IPooledObjectInvalidator invalidator, TimeSpan timeout)
		{
			_disposedObjectGuard.CheckDisposedObjectAccess();
			Process process = _serviceProcessStarter.InitializeProcess();
			var serviceHolder = new ServiceHolder(process, _processKiller, _crashDumpCreator, _componentLogger);
			// The handler is subscribed before the process is started, so an exit at any time
			// after Start invalidates this holder in the pool.
			process.Exited += (_, __) => invalidator.Invalidate();

			_serviceProcessStarter.Start(process);

			try
			{
				serviceHolder.ServiceProvider = _serviceProviderFromProcess.GetProviderFromProcess(process);
			}
			catch
			{
				// Disposing the holder kills the process that was already started, and the
				// original exception is then rethrown to the pool.
				serviceHolder.Dispose();
				throw;
			}
			return serviceHolder;
		}

		private sealed class ServiceHolder : IDisposable
		{
			public ServiceHolder(Process serviceProcess, IProcessKiller processKiller, ICrashDumpCreator crashDumpCreator, IComponentLogger<ProcessServiceInstanceControllerEvents> componentLogger)
			{
				_serviceProcess = serviceProcess;
				_processKiller = processKiller;
				_disposedObjectGuard = new DisposedObjectGuard(this, true);
				_crashDumpCreator = crashDumpCreator;
				_componentLogger = componentLogger;
			}

			public IDisposableServiceProvider ServiceProvider { get; set; }

			public bool SaveDump { private get; set; }

			public string DumpComment { private get; set; }

			public void Dispose()
			{
				_disposedObjectGuard.DisposeOnce(() =>
				{
					if (SaveDump)
					{
						// The dump is taken before DisposeImplementation kills the process, so it
						// is made from the process while that id still belongs to it.
						CrashDumpCreatorHelper.CreateDumpForProcessSafely(() => _crashDumpCreator.CreateDumpForProcess(_serviceProcess.Id, false, DumpComment), _componentLogger);
					}
					DisposeImplementation();
					_componentLogger.Write(ProcessServiceInstanceControllerEvents.ServiceWasDestroyed);
					_componentLogger.Write(ProcessServiceInstanceControllerEvents.ServiceIsReadyToWork);
				});
			}

			private void DisposeImplementation()
			{
				try
				{
					if (ServiceProvider != null)
					{
						ServiceProvider.Dispose();
					}
				}
				finally
				{
					// The kill is in finally, so the process is killed even when disposing the
					// provider throws.
					_processKiller.KillProcess(_serviceProcess);
				}
			}

			private readonly Process _serviceProcess;
			private readonly DisposedObjectGuard _disposedObjectGuard;
			private readonly IProcessKiller _processKiller;
			private readonly ICrashDumpCreator _crashDumpCreator;
			private readonly IComponentLogger<ProcessServiceInstanceControllerEvents> _componentLogger;
		}

		private readonly IServiceProcessStarter _serviceProcessStarter;
		private readonly IServiceProviderFromProcess _serviceProviderFromProcess;
		private readonly DisposedObjectGuard _disposedObjectGuard;
		private readonly IProcessKiller _processKiller;
		private readonly ICrashDumpCreator _crashDumpCreator;
		private readonly IComponentLogger<ProcessServiceInstanceControllerEvents> _componentLogger;
		private readonly ResettableObjectsPool<ServiceHolder> _services;
		private readonly object _initializationLock = new object();
		private readonly int _maxServiceUsageCount;
		private readonly ISpecificComponentFailureStatisticsSender _failureStatisticsSender;
		private readonly IProcessFailureEventSaver _failureEventSaver;
	}
}
