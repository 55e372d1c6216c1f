using Enterprise.Common.Logging;
using Enterprise.Common.Threading;

namespace Enterprise.Configuration
{
	/// <summary>
	/// Has methods for creating required to create a <see cref="SubsetVersionWatcher"/>.
	/// </summary>
	public static class SubsetVersionWatcherHelper
	{
		/// <summary>
		/// Creates an <see cref="ExceptionHandlingJobExecuter"/> object.
		/// </summary>
		/// <param name="configurationComponentLogger"></param>
		/// <returns></returns>
		public static IJobExecuter CreateExceptionHandlingWithLoggingJobExecuter(IComponentLogger configurationComponentLogger)
		{
			IJobExecuter result = new ExceptionHandlingJobExecuter (
				new ErrorLoggingJobExecuter(JobExecuteQueue.CreateOneItemLimitQueue(), configurationComponentLogger),
				new BackgroundTaskJobExceptionHandlingStrategy()
			);
			return result;
		}
	}
}
