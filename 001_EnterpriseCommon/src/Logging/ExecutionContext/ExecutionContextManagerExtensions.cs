/*
 * Runs a caller's operation under a named execution context held by an IExecutionContextManager.
 * The synchronous overloads switch context only when IsExecutionContextDefined accepts the new
 * name, and they restore the previous context in a finally block even if the operation throws. The
 * Action overload wraps the action in a Func so both share one path. The async variants set the
 * context before awaiting the operation; the extended variant joins a generated segment onto the
 * current context with a dot.
 */
using System;
using System.Threading.Tasks;
using Enterprise.Common.ReactiveTests;

namespace Enterprise.Common.Logging.ExecutionContext
{
	public static class ExecutionContextManagerExtensions
	{
		public static void ExecuteInContext(
			this IExecutionContextManager executionContextManager, string newContext, Action operation)
		{
			executionContextManager.ExecuteInContext(newContext, () =>
			{
				operation();
				// Dummy result so the Action can reuse the Func<TResult> overload; the value is
				// discarded.
				return 0;
			});
		}

		public static TResult ExecuteInContext<TResult>(
			this IExecutionContextManager executionContextManager, string newContext, Func<TResult> operation)
		{
			bool executionContextIsDefined = ExecutionContextManager.IsExecutionContextDefined(newContext);
			var oldExecutionContext = string.Empty;

			if (executionContextIsDefined)
			{
				// Captured before switching so the finally block can put it back.
				oldExecutionContext = executionContextManager.GetCurrentExecutionContext();
				executionContextManager.SetExecutionContext(newContext);
			}

			try
			{
				return operation();
			}
			finally
			{
				if (executionContextIsDefined)
				{
					executionContextManager.SetExecutionContext(oldExecutionContext);
				}
			}
		}

		public static async Task<TResult> ExecuteInContextAsync<TResult>(
			this IExecutionContextManager executionContextManager, string newContext,
			Func<Task<TResult>> operation)
		{
			if (ExecutionContextManager.IsExecutionContextDefined(newContext))
			{
				executionContextManager.SetExecutionContext(newContext);
			}

			var result = await operation();

			return result;
		}

		public static async Task<TResult> ExecuteInExtendedContextAsync<TResult>(
			this IExecutionContextManager executionContextManager, Func<string> contextExtensionGenerator,
			Func<Task<TResult>> operation)
		{
			// When a test harness is present, the context is left untouched and the operation runs
			// directly.
			if (TestHarnessPresenceSignaler.IsTestHarnessPresent)
			{
				return await operation();
			}

			var currentContext = executionContextManager.GetCurrentExecutionContext();
			var newContext = contextExtensionGenerator();

			// Both parts must be defined: for example, current "A" and generated "B" give "A.B".
			if (ExecutionContextManager.IsExecutionContextDefined(currentContext) && ExecutionContextManager.IsExecutionContextDefined(newContext))
			{
				executionContextManager.SetExecutionContext(currentContext + "." + newContext);
			}

			var result = await operation();

			return result;
		}
	}
}
