/*
 * Sets a freshly generated execution context name before each intercepted call and clears it
 * afterwards, so every call gets its own name.
 */
#region Using directives

using System.Reflection;
using Enterprise.Common.Aop;
using Enterprise.Common.Aop.Implementation;

#endregion

namespace Enterprise.Common.Logging.ExecutionContext
{
	/// <summary>
	/// Interceptor that injects execution hints into context.
	/// Execution contexts are always defined, never reused.
	/// </summary>
	/// <exclude />
	public class ExecutionContextDefiningInterceptor : IMethodInterceptor
	{
		protected readonly object WrappedObject;

		private readonly IExecutionContextNameGenerator _executionContextNameGenerator;
		private readonly IExecutionContextSetter _executionContextSetter;

		public ExecutionContextDefiningInterceptor(object wrappedObject, IExecutionContextNameGenerator executionContextNameGenerator)
		{
			WrappedObject = wrappedObject;
			_executionContextNameGenerator = executionContextNameGenerator;
			// The setter is created here, not injected.
			_executionContextSetter = new ExecutionContextManager();
		}

		public virtual object Invoke(MethodInfo methodInfo, object[] parameters, IMethodInvocation invocation)
		{
			string executionContext = _executionContextNameGenerator.GenerateContextName();
			// Overwrites any context already present; the outer context is not restored after the
			// call.
			_executionContextSetter.SetExecutionContext(executionContext);

			try
			{
				return invocation.Invoke(WrappedObject, parameters);
			}
			finally
			{
				// Runs even when the call throws, so a failed call does not leave its name behind.
				_executionContextSetter.ClearExecutionContext();
			}
		}
	}
}
