/*
 * Forwards jobs to an inner executer after wrapping them so exceptions pass through the strategy:
 * rethrown when ShouldRethrow says so, otherwise swallowed so the action ends normally.
 */
using System;

namespace Enterprise.Common.Threading
{
	[Concurrent]
	public sealed class ExceptionHandlingJobExecuter : IJobExecuter
	{
		public ExceptionHandlingJobExecuter(IJobExecuter jobExecuter, IJobExceptionHandlingStrategy jobExceptionHandlingStrategy)
		{
			// Rejects a null executer or strategy at construction instead of at the first Add.
			AdvancedGuard.CheckValuesNotNull(new { jobExecuter, jobExceptionHandlingStrategy });
			_jobExecuter = jobExecuter;
			_jobExceptionHandlingStrategy = jobExceptionHandlingStrategy;
		}

		public void Add(Job job)
		{
			_jobExecuter.Add(job.WrapWith(action => () => ExecuteUsingStrategy(action)));
		}

		public void Dispose()
		{
		}

		private void ExecuteUsingStrategy(Action action)
		{
			try
			{
				action();
			}
			catch (Exception exception)
			{
				if (_jobExceptionHandlingStrategy.ShouldRethrow(exception))
					throw;
			}
		}

		private readonly IJobExecuter _jobExecuter;
		private readonly IJobExceptionHandlingStrategy _jobExceptionHandlingStrategy;
	}
}
