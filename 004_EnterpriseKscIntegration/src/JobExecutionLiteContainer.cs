/*
 * Wires the job execution pipeline into the lite container. A thread-pool executer is wrapped by a
 * synchronizable decorator, then by error logging, then by a delayed executer, then by a
 * time-polling executer that checks every second against the supplied time provider. The result is
 * exposed as DelayedJobExecuter. When a test harness is present, a schedule-driven jobs supervisor
 * that shares the same factory and time-polling executer is also published for tests.
 */
using Enterprise.Common;
using Enterprise.Common.LiteContainer;
using Enterprise.Common.LiteContainer.EagerInitialization;
using Enterprise.Common.Logging.Reactive;
using Enterprise.Common.ReactiveTests;
using Enterprise.Common.Scheduling;
using Enterprise.Common.ServiceInfrastructure;
using Enterprise.Common.Threading;
using Enterprise.Common.Threading.TimePollingExecutor;
using Enterprise.Common.Time;
using System;

namespace Enterprise.Ksc.Integration
{
	public sealed class JobExecutionLiteContainer : LiteContainerBase
	{
		/// <summary>
		/// Kept as a delegate and only invoked inside the time-polling registration.
		/// </summary>
		private readonly Func<ICurrentTimeProvider> _currentTimeProvider;

		private readonly Func<TimePollingDelayedJobExecuter> _timePollingDelayedJobExecuter;

		private readonly Func<SynchronizableJobExecuterFactory> _synchronizableJobExecuterFactory;

		public JobExecutionLiteContainer(ILiteContainerContentManager container, Func<ICurrentTimeProvider> currentTimeProvider, 
			LoggingLiteContainer loggingLiteContainer, IEagerObjectsInitializer eagerObjectsInitializer)
			: base(container)
		{
			_currentTimeProvider = currentTimeProvider;
			// The factory is built with a thread logger from the logging container, and the same
			// factory instance is reused by the test supervisor.
			_synchronizableJobExecuterFactory = RegisterSingleton(() => new SynchronizableJobExecuterFactory(new CurrentProcessThreadsLogger(loggingLiteContainer.Logger())));
			var threadPooledSynchronizableJobExecuter = RegisterSingleton<IJobExecuter>(() => _synchronizableJobExecuterFactory().CreateSynchronizableJobExecuterDecorator(new ThreadPooledJobExecuter()));
			_timePollingDelayedJobExecuter = RegisterSingleton(() => new TimePollingDelayedJobExecuter(new DelayedJobExecuter(
				new ErrorLoggingJobExecuter(threadPooledSynchronizableJobExecuter(), loggingLiteContainer.Logger())), TimeSpan.FromSeconds(1), _currentTimeProvider()));
			// Exposes the time-polling executer through the IDelayedJobExecuter interface by
			// forwarding to the registered delegate.
			DelayedJobExecuter = () => _timePollingDelayedJobExecuter();

			RegisterScheduleDrivenJobsSupervisorPublisherIfInTestMode(eagerObjectsInitializer);
		}

		public Func<IDelayedJobExecuter> DelayedJobExecuter { get; }

		private void RegisterScheduleDrivenJobsSupervisorPublisherIfInTestMode(IEagerObjectsInitializer eagerObjectsInitializer)
		{
			if (TestHarnessPresenceSignaler.IsTestHarnessPresent)
			{
				Func<ScheduleDrivenJobsSupervisor> scheduleDrivenJobsSupervisor = RegisterSingleton(() => new ScheduleDrivenJobsSupervisor(_synchronizableJobExecuterFactory(), _timePollingDelayedJobExecuter()));
				// Publishes only the supervisor under the name "KscConnector"; the two false flags
				// are passed through unchanged.
				Func<ReactiveTestsFacadePublisher> facadePublisher = RegisterSingleton(() => new ReactiveTestsFacadePublisher(new[] { PublishedService.CreatePublishedService<IScheduleDrivenJobsSupervisor>(scheduleDrivenJobsSupervisor(), false, false) }, "KscConnector"));
				// Only the eager initializer holds this delegate, and it resolves the publisher
				// through it.
				eagerObjectsInitializer.Add(() => facadePublisher());
			}
		}
	}
}
