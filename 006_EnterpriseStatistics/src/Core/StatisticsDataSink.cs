/*
 * Collects statistics items in memory per component and hands them to a saver in batches. PutData,
 * the periodic timer, Flush and Dispose all post work to one bounded job queue, and each job runs
 * inside a concurrence guard scope, so the list of component buffers is read or changed only from
 * queued jobs. PutData stamps the UTC time when it is called. The queued job then finds or creates
 * the buffer for the component name and accumulates the keyed values. Persisting walks every
 * buffer and calls Persist on it.
 */
namespace Enterprise.Statistics.Core
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using Enterprise.Common;
	using Enterprise.Common.Logging;
	using Enterprise.Common.Threading;

	/// <summary>
	/// Statistics component used for putting data
	/// </summary>
	[Concurrent]
	public sealed class StatisticsDataSink: IStatisticsDataSink, IStatisticsFlusher, IDisposable
	{
		/// <summary>
		/// Uses an empty statistics name and the five-minute DefaultAccumulationQuantum.
		/// </summary>
		public StatisticsDataSink(
			IStatisticsDataSaver statisticsDataSaver,
			ICurrentTimeProvider currentTimeProvider,
			IQueuedJobExecuterFactory queuedJobExecuterFactory,
			IDelayedJobExecuter delayedJobExecuter,
			IComponentLogger<StatisticsLoggerEvents> componentLogger,
			ISupportInformationLogger supportInformationLogger) :
				this(
					string.Empty,
					statisticsDataSaver, 
					currentTimeProvider,
					queuedJobExecuterFactory,
					delayedJobExecuter,
					componentLogger,
					supportInformationLogger,
					DefaultAccumulationQuantum)
		{}

		public StatisticsDataSink(
			string statisticsName,
			IStatisticsDataSaver statisticsDataSaver,
			ICurrentTimeProvider currentTimeProvider,
			IQueuedJobExecuterFactory queuedJobExecuterFactory,
			IDelayedJobExecuter delayedJobExecuter,
			IComponentLogger<StatisticsLoggerEvents> componentLogger,
			ISupportInformationLogger supportInformationLogger,
			TimeSpan accumulationQuantum)
		{
			this._statisticsName = statisticsName;
			this._accumulationQuantum = accumulationQuantum;
			this._statisticsDataSaver = statisticsDataSaver;
			this._currentTimeProvider = currentTimeProvider;
			// The queue is assigned before the periodic job starts below, because the timer
			// callback posts to it through PersistAccumulatedData.
			this._jobExecuteQueue = this.CreateJobExecuteQueue(queuedJobExecuterFactory);
			this._componentLogger = componentLogger;
			this._supportInformationLogger = supportInformationLogger;
			this._componentBuffers = new List<ComponentDataMemoryBuffer>();
			this._disposedObjectGuard = new DisposedObjectGuard(this, true);

			// At each accumulation quantum the timer queues a persist without waiting for it; the
			// same quantum is also given to every buffer.
			this._periodicDataPersister =
				delayedJobExecuter.StartPeriodicJob(
					this._accumulationQuantum,
					() => this.PersistAccumulatedData());
		}

		public void PutData(Func<StatisticsData> getData)
		{
			// The time is read on the caller's thread, so the item is stamped with the moment of
			// the call rather than when the queued job runs.
			var utcCurrentTime = this._currentTimeProvider.GetCurrentUtcTime();
			this.ExecuteInQueue(() =>
			{
				// The delegate is only invoked inside the queued job, so the data is built off the
				// caller's thread; a job dropped by the full queue never invokes it.
				var componentData = getData();

				var enumKeyNames = componentData.EnumKeyFields.Select(field => field.Name).ToList();
				var stringKeyNames = componentData.StringKeyFields.Select(field => field.Name).ToList();
				var guidKeyNames = componentData.GuidKeyFields.Select(field => field.Name).ToList();
				var accumulatorNames = componentData.AccumulatorFields.Select(field => field.Name).ToList();

				var enumKeyValues = componentData.EnumKeyFields.Select(field => field.Value).ToList();
				var stringKeyValues = componentData.StringKeyFields.Select(field => field.Value).ToList();
				var guidKeyValues = componentData.GuidKeyFields.Select(field => field.Value).ToList();

				// Enum, string and guid key values, each in field order, form one compound key
				// that is accumulated together with the accumulator values.
				var compoundKey = new AccumulatorCompoundKey(enumKeyValues, stringKeyValues, guidKeyValues);

				var accumulatorValues = componentData.AccumulatorFields.Select(field => field.Value).ToList();

				// The field names matter only when a component's buffer is first created; later
				// calls with the same component name reuse that buffer whatever names they pass.
				var componentDataMemoryBuffer = this.GetMemoryBufferForComponent(
					componentData.ComponentName,
					enumKeyNames,
					stringKeyNames,
					guidKeyNames,
					accumulatorNames);

				componentDataMemoryBuffer.Accumulate(utcCurrentTime, compoundKey, accumulatorValues);

				this._componentLogger.Write(StatisticsLoggerEvents.Put);
			},
			false);
		}

		/// <summary>
		/// Unlike the periodic and Dispose persists, this blocks the caller until the queued
		/// persist job has run.
		/// </summary>
		public void Flush()
		{
			this.PersistAccumulatedData(awaitCompletion: true);
		}

		public void Dispose()
		{
			this._disposedObjectGuard.DisposeOnce(() =>
			{
				// The timer is cancelled first, so it cannot queue another persist after the queue
				// is disposed below.
				this._periodicDataPersister.BlockingCancel();

				//persist on exit
				this.PersistAccumulatedData();

				this._jobExecuteQueue.Dispose();
			});
		}

		/// <summary>
		/// Persists every buffer, then writes one Persisted event tagged with the statistics name;
		/// on the periodic path, nobody waits for it.
		/// </summary>
		private void PersistAccumulatedData(bool awaitCompletion = false)
		{
			this.ExecuteInQueue(
				() =>
				{
					foreach (var componentDataMemoryBuffer in this._componentBuffers)
					{
						componentDataMemoryBuffer.Persist();
					}

					this._componentLogger.Write(this._statisticsName, StatisticsLoggerEvents.Persisted);
				},
				awaitCompletion);
		}

		private ComponentDataMemoryBuffer GetMemoryBufferForComponent(
			string componentName,
			IEnumerable<string> enumKeyNames,
			IEnumerable<string> stringKeyNames,
			IEnumerable<string> guidKeyNames,
			IEnumerable<string> accumulatorNames)
		{
			// SingleOrDefault is enough because buffers are added only below, after a failed
			// lookup, so each component name occurs at most once.
			var componentDataMemoryBuffer = 
				this._componentBuffers.SingleOrDefault(buffer => buffer.ComponentName == componentName);

			if (componentDataMemoryBuffer != null)
			{
				return componentDataMemoryBuffer;
			}

			componentDataMemoryBuffer = new ComponentDataMemoryBuffer(
				componentName,
				enumKeyNames,
				stringKeyNames,
				guidKeyNames,
				accumulatorNames,
				this._accumulationQuantum,
				this._statisticsDataSaver,
				this._currentTimeProvider,
				this._componentLogger);

			this._componentBuffers.Add(componentDataMemoryBuffer);

			return componentDataMemoryBuffer;
		}

		/// <summary>
		/// awaitCompletion chooses between a blocking Await and a fire-and-forget Add.
		/// </summary>
		private void ExecuteInQueue(Action action, bool awaitCompletion = false)
		{
			Action actionForExecution = () =>
			{
				using (this._concurrenceGuard.Guard())
				{
					action();
				}
			};

			if (awaitCompletion)
			{
				this._jobExecuteQueue.Await(actionForExecution);
			}
			else
			{
				this._jobExecuteQueue.Add(actionForExecution);
			}
		}

		private IJobExecuter CreateJobExecuteQueue(IQueuedJobExecuterFactory queuedJobExecuterFactory)
		{
			// Holds at most 10000 jobs; on overflow the Overflown event is logged as a discarded
			// job.
			var queue = new LimitedQueue<Job>(MaxJobExecuteQueueLength);
			queue.Overflown += this.LogQueuedJobWasDiscarded;
			IBlockingQueue<Job> blockingQueue = new BlockingQueue<Job>(queue);

			return queuedJobExecuterFactory.CreateQueuedJobExecuter(
				blockingQueue, JobExecuterCleanupBehaviour.ForgetTasksOnDispose);
		}

		private void LogQueuedJobWasDiscarded()
		{
			this._supportInformationLogger.Log("StatisticsDataSink queued job was discarded.");
		}

		private const int MaxJobExecuteQueueLength = 10000;

		public static readonly TimeSpan DefaultAccumulationQuantum = TimeSpan.FromMinutes(5);

		private readonly string _statisticsName;

		private readonly TimeSpan _accumulationQuantum;

		private readonly IStatisticsDataSaver _statisticsDataSaver;

		private readonly ICurrentTimeProvider _currentTimeProvider;

		private readonly IJobExecuter _jobExecuteQueue;

		private readonly IComponentLogger<StatisticsLoggerEvents> _componentLogger;

		private readonly ISupportInformationLogger _supportInformationLogger;

		/// <summary>
		/// A plain list with no locking of its own; it is only used inside queued jobs.
		/// </summary>
		private readonly IList<ComponentDataMemoryBuffer> _componentBuffers;

		private readonly ConcurrenceGuard _concurrenceGuard = new ConcurrenceGuard();

		private readonly ICancelableDelayedJob _periodicDataPersister;

		private readonly DisposedObjectGuard _disposedObjectGuard;
	}
}
