/*
 * Reports whether the intercepted method itself carries an ExpectedExceptionAttribute that names
 * the exact runtime type of the thrown exception. Subclasses of a listed type do not match, and
 * inherited attributes are not searched.
 */
using System;
using System.Linq;
using System.Reflection;

using AopAlliance.Intercept;

namespace Enterprise.Common.Aop
{
    public static class ExpectedExceptionAttributeExtensions
    {
        public static bool IsExpectedException(this IMethodInvocation invocation, Exception targetException)
        {
            var attributes = invocation.Method.GetCustomAttributes(typeof(ExpectedExceptionAttribute), false).Cast<ExpectedExceptionAttribute>();
            return attributes.Any(attribute => attribute.ExceptionType == targetException.GetType());
        }
    }
}
