/*
 * Makes the core executer a thread-pool one, so jobs run concurrently and unordered.
 */
namespace Enterprise.Common.Threading
{
	public sealed class UnorderedJobExecuterFactory : JobExecuterFactory
	{
		protected override IJobExecuter CreateCoreJobExecuter()
		{
			return new ThreadPooledJobExecuter();
		}
	}
}
