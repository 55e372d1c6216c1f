/*
 * Runs an action or an asynchronous function under a newly generated execution context name.
 * Setting and clearing that context is left to IExecutionContextManager.
 */
#region Using directives

using System;
using System.Threading.Tasks;

#endregion

namespace Enterprise.Common.Logging.ExecutionContext
{
	/// <summary>
	/// Executes operation in execution context, using given execution context operator as context provider
	/// and a freshly generated context name.
	/// </summary>
	/// <exclude />
	public sealed class WithDefaultNameGenerationExecutionContextOperator
	{
		private readonly IExecutionContextNameGenerator _executionContextNameGenerator;
		private readonly IExecutionContextManager _executionContextManager;

		public WithDefaultNameGenerationExecutionContextOperator(IExecutionContextNameGenerator executionContextNameGenerator, IExecutionContextManager executionContextManager)
		{
			_executionContextNameGenerator = executionContextNameGenerator;
			_executionContextManager = executionContextManager;
		}

		public void Execute(Action execute)
		{
			// A new name is generated on every call, so nested calls do not share a name.
			string currentExecutionContext = _executionContextNameGenerator.GenerateContextName();
			_executionContextManager.ExecuteInContext(currentExecutionContext, execute);
		}

		public Task ExecuteAsync(Func<Task> execute)
		{
			string currentExecutionContext = _executionContextNameGenerator.GenerateContextName();
			// execute is wrapped in an async lambda that awaits it and returns 0, so the manager
			// receives a result-producing function. Exceptions from the awaited task surface
			// through the returned task.
			return _executionContextManager.ExecuteInContextAsync(currentExecutionContext, async () =>
			{
				await execute();
				return 0;
			});
		}
	}
}
