/*
 * Owns one ActiveJobsCounter and gives it to every decorator it creates, so
 * WaitForAllJobsToComplete covers the jobs of all executers wrapped through this factory.
 */
namespace Enterprise.Common.Threading
{
	[Concurrent]
	public sealed class SynchronizableJobExecuterFactory : IJobsWaiter
	{
		public SynchronizableJobExecuterFactory(CurrentProcessThreadsLogger currentProcessThreadsLogger)
		{
			_activeJobsCounter = new ActiveJobsCounter(currentProcessThreadsLogger);
		}

		public IJobExecuter CreateSynchronizableJobExecuterDecorator(IJobExecuter jobExecuter)
		{
			return new SynchronizableJobExecuterDecorator(jobExecuter, _activeJobsCounter);
		}

		public void WaitForAllJobsToComplete()
		{
			_activeJobsCounter.WaitForAllJobsToComplete();
		}

		private readonly ActiveJobsCounter _activeJobsCounter;
	}
}
