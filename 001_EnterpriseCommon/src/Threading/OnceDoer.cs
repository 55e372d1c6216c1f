/*
 * Runs the action for the first caller only, atomically through Interlocked.Exchange; later
 * callers get the fallback without waiting, and it never resets.
 */
using System;
using System.Threading;

namespace Enterprise.Common.Threading
{
	public sealed class OnceDoer
	{
		public void DoOnce(Action action)
		{
			DoOnce(action, Actions.DoNothing);
		}

		public void DoOnce(Action executedOnceAction, Action doIfCalledMoreThanOnce)
		{
			if (Interlocked.Exchange(ref _wasInvoked, 1) == 0)
				executedOnceAction();
			else
				doIfCalledMoreThanOnce();
		}

		private Int32 _wasInvoked;
	}
}
