/*
 * Runs an action under a temporary execution context and then restores the previous context.
 */
using System;
using Enterprise.Common.Aop;
using Enterprise.Common.Logging.ExecutionContext;

namespace Enterprise.Common.Logging.Reactive
{
	public static class ExecutionContextManagerExtensions
	{
		public static void ExecuteUsingContext(
				[NotNull] this IExecutionContextManager contextManager,
				string context,
				Action action,
				bool appendContext = false,
				bool uniqueContext = false)
		{
			var oldContext = contextManager.GetCurrentExecutionContext();
			// With uniqueContext set, the context "Load" becomes "Load - " followed by a new Guid,
			// so concurrent runs can be told apart.
			var newContext = uniqueContext ? String.Format("{0} - {1}", context, Guid.NewGuid()) : context;

			if (appendContext)
			{
				// In append mode the old context "A" and the new context "B" give "A-B".
				contextManager.SetExecutionContext(oldContext + "-" + newContext);
			}
			else
			{
				contextManager.SetExecutionContext(newContext);
			}
			try
			{
				action();
			}
			finally
			{
				// The old context is restored even when the action throws.
				contextManager.SetExecutionContext(oldContext);
			}
		}
	}
}
