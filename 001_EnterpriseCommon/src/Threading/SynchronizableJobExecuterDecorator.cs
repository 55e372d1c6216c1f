/*
 * Wraps jobs of an inner executer so a shared ActiveJobsCounter counts each job from Add until its
 * action or its cancel notification finishes.
 */
using System;

namespace Enterprise.Common.Threading
{
	[Concurrent]
	internal sealed class SynchronizableJobExecuterDecorator : IJobExecuter
	{
		public SynchronizableJobExecuterDecorator(IJobExecuter jobExecuter, ActiveJobsCounter activeJobsCounter)
		{
			_jobExecuter = jobExecuter;
			_activeJobsCounter = activeJobsCounter;
		}

		public void Dispose()
		{
		}

		public void Add(Job job)
		{
			_activeJobsCounter.IncrementJobsCount();

			_jobExecuter.Add(new Job(() => InvokeJobAction(job.Action),
				() => InvokeJobAction(job.NotifyJobCancelled)));
		}

		private void InvokeJobAction(Action jobAction)
		{
			try
			{
				jobAction();
			}
			finally
			{
				// In finally so a throwing action still lowers the count; a job whose action and
				// notification both never run stays counted.
				_activeJobsCounter.DecrementJobsCount();
			}
		}

		private readonly IJobExecuter _jobExecuter;
		private readonly ActiveJobsCounter _activeJobsCounter;
	}
}
