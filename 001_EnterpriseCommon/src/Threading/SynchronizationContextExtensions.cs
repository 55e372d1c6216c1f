/*
 * Lets code already running inside the synchronization context execute an action directly, and
 * blocks any other caller on Send until the context has run it.
 */
using System;

namespace Enterprise.Common.Threading
{
	public static class SynchronizationContextExtensions
	{
		/// <summary>
		/// If <see cref="CurrentSynchronizationContext"/> is called inside given context the action is invoked.
		/// If not, the action is sent to the context.
		/// </summary>
		public static void AwaitExecution(this ISynchronizationContext synchronizationContext, Action action)
		{
			if (CurrentSynchronizationContext.InsideSynchronizationContext)
			{
				action();
				return;
			}
			synchronizationContext.Send(action);

		}
	}
}
