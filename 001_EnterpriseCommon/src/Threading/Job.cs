/*
 * Pairs the work to run with the callback used when the job is dropped unrun.
 */
using System;

namespace Enterprise.Common.Threading
{
	public sealed class Job
	{
		public Job(Action action, Action notifyJobCancelled)
		{
			Action = action;
			NotifyJobCancelled = notifyJobCancelled;
		}

		public Action Action { get; private set; }
		public Action NotifyJobCancelled { get; private set; }
	}
}
