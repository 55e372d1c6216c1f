// Stand-in for AopAlliance.Intercept (the AOP Alliance interfaces shipped with Spring.NET, not
// served here): a method call being intercepted and the interceptor around it.
using System.Reflection;

namespace AopAlliance.Intercept
{
    public interface IMethodInvocation
    {
        MethodInfo Method { get; }

        /// <summary>
        /// Calls the next interceptor, or the target method after the last one.
        /// </summary>
        object Proceed();
    }

    public interface IMethodInterceptor
    {
        object Invoke(IMethodInvocation invocation);
    }
}
