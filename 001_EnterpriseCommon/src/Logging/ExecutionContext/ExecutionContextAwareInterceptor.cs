/*
 * Interceptor that opens a new execution context only when none is active for the call. Otherwise
 * it invokes the target directly, so the caller's context stays in place.
 */
#region Using directives

using System.Reflection;
using Enterprise.Common.Aop;
using Enterprise.Common.Aop.Implementation;
using Enterprise.Common.Services;

#endregion

namespace Enterprise.Common.Logging.ExecutionContext
{
	/// <summary>
	/// Interceptor that injects execution hints into context.
	/// When execution context already exists, no context hint is provided.
	/// </summary>
	/// <exclude />
	public sealed class ExecutionContextAwareInterceptor : ExecutionContextDefiningInterceptor
	{
		private readonly IExecutionContextGetter _executionContextGetter;

		public ExecutionContextAwareInterceptor(object wrappedObject, IExecutionContextNameGenerator executionContextNameGenerator,
			IExecutionContextGetter executionContextGetter)
			: base(wrappedObject, executionContextNameGenerator)
		{
			_executionContextGetter = executionContextGetter;
		}
		
		public override object Invoke(MethodInfo methodInfo, object[] parameters, IMethodInvocation invocation)
		{
			// No context yet: the base class generates, sets and afterwards clears one.
			if (!_executionContextGetter.IsCurrentExecutionContextDefined)
			{
				return base.Invoke(methodInfo, parameters, invocation);
			}

			// Bypassing the base also skips its ClearExecutionContext, which would otherwise
			// remove the caller's context when this call ends.
			return invocation.Invoke(WrappedObject, parameters);
		}
	}
}
