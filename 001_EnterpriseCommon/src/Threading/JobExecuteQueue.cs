/*
 * Runs jobs one after another in the order they were added, on an inner executer that is the
 * thread pool by default. Add enqueues under a lock and starts DequeueWorker only when _taskCount
 * goes from 0 to 1; that worker keeps taking jobs until the count is back to 0. The adding
 * thread's execution context travels with each job.
 */
using System;
using System.Threading;
using Enterprise.Common.Logging.ExecutionContext;
using Enterprise.Common.Services;

namespace Enterprise.Common.Threading
{
	[Concurrent]
	public sealed class JobExecuteQueue : IJobExecuter
	{
		public JobExecuteQueue()
			: this(JobExecuterCleanupBehaviour.ExecuteAllOnDispose)
		{
		}

		public JobExecuteQueue(JobExecuterCleanupBehaviour cleanupBehaviour)
			: this(new BlockingQueue<Job>(), cleanupBehaviour)
		{
		}

		public JobExecuteQueue(IBlockingQueue<Job> taskQueue, JobExecuterCleanupBehaviour cleanupBehaviour)
			: this(new ThreadPooledJobExecuter(), taskQueue, cleanupBehaviour)
		{
		}

		/// <param name="jobExecuter"> Executer available to post it own jobs from JobExecuteQueue.</param>
		public JobExecuteQueue(IJobExecuter jobExecuter, IBlockingQueue<Job> taskQueue, JobExecuterCleanupBehaviour cleanupBehaviour)
		{
			AdvancedGuard.CheckValuesNotNull(new { taskQueue });
			_jobExecuter = jobExecuter;

			_cleanupBehaviour = cleanupBehaviour;
			_queue = taskQueue;
			_queue.ItemPurged += item => item.NotifyJobCancelled();
		}

		/// <summary>
		/// Holds at most one waiting job: a newer one replaces it. Dispose does not wait, since its
		/// end marker would replace the waiting job.
		/// </summary>
		public static JobExecuteQueue CreateOneItemLimitQueue()
		{
			return new JobExecuteQueue(BlockingQueue<Job>.CreateMaximumOneElementQueue(), JobExecuterCleanupBehaviour.ForgetTasksOnDispose);
		}

		public void Add(Job job)
		{
			Job jobWithContext;
			if (_contextManager.IsCurrentExecutionContextDefined)
			{
				// Captured on the adding thread, restored on the worker's thread for the job, then
				// cleared.
				String executionContext = _contextManager.GetCurrentExecutionContext();
				jobWithContext = new Job(() =>
				{
					try
					{
						_contextManager.SetExecutionContext(executionContext);
						job.Action();
					}
					finally
					{
						_contextManager.ClearExecutionContext();
					}

				}, job.NotifyJobCancelled);
			}
			else
				jobWithContext = job;

			// The disposed check runs inside the queue lock, so no job can be enqueued after
			// Dispose has set _disposed.
			Add(jobWithContext, () => Guard.CheckDisposed(_disposed, this));
		}

		public void Dispose()
		{
			lock (_queueSyncObject)
			{
				if (_disposed)
					return;

				_disposed = true;
			}

			switch (_cleanupBehaviour)
			{
				case JobExecuterCleanupBehaviour.ForgetTasksOnDispose:
					// Only blocks further Add calls; jobs already queued are left to the running
					// worker.
					break;

				case JobExecuterCleanupBehaviour.ExecuteAllOnDispose:
					AwaitAllTasks();
					break;

				default:
					throw new InvalidEnumValueException(_cleanupBehaviour);
			}
		}

		private void Add(Job job, Action synchronizedExecute)
		{
			Int32 newItemsCountInQueue;

			lock (_queueSyncObject)
			{
				synchronizedExecute();
				Int32 itemsInQueue = _queue.Count;
				_queue.Enqueue(job);
				// Example: 3 items before and 4 after gives 1 and continues; 3 and 3 gives 0 and
				// starts nothing; more than 1 breaks the contract.
				newItemsCountInQueue = _queue.Count - itemsInQueue;
			}

			if (newItemsCountInQueue > 1)
				throw new ContractViolationException("queue added more than 1 item on Enqueue");

			if (newItemsCountInQueue == 0)
				return;

			// Create new worker only when current work queue is empty
			if (Interlocked.Increment(ref _taskCount) == 1)
				_jobExecuter.Add(DequeueWorker);
		}

		private void DequeueWorker()
		{
			Boolean repeat = true;
			do
			{
				Job job;
				lock (_queueSyncObject)
				{
					job = _queue.Dequeue();
				}
				try
				{
					try
					{
						job.Action();
					}
					finally
					{
						// Decremented after each job, even a failing one; reaching 0 ends this
						// worker, and the next Add starts a new one.
						repeat = Interlocked.Decrement(ref _taskCount) > 0;
					}
				}
				catch (Exception)
				{
					// Before the exception leaves, a fresh worker takes over the remaining jobs.
					if (repeat)
						_jobExecuter.Add(DequeueWorker);
					throw;
				}
			} while (repeat);
		}

		private void AwaitAllTasks()
		{
			using (var finishedEvent = new ManualResetEvent(false))
			{
				// Added without the disposed check because _disposed is already set; the marker
				// runs after every earlier job, and it must be queued before Stop makes Enqueue
				// throw.
				Add(new Job(() => finishedEvent.Set(), Actions.DoNothing), Actions.DoNothing);
				_queue.Stop();
				finishedEvent.WaitOne();
			}
		}

		private readonly JobExecuterCleanupBehaviour _cleanupBehaviour;
		private readonly IBlockingQueue<Job> _queue;
		private readonly Object _queueSyncObject = new Object();
		private readonly IJobExecuter _jobExecuter;
		private readonly IExecutionContextManager _contextManager = new ExecutionContextManager();
		private Boolean _disposed;
		private Int32 _taskCount;
	}
}
