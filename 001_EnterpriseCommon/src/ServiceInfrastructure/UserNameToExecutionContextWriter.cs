/*
 * A Spring.NET method interceptor around WCF service operations. It reads the Windows identity of
 * the current caller and stores that name as the logging execution context while the intercepted
 * method runs. The context is cleared afterwards.
 */
using System;
using System.Security.Principal;
using System.ServiceModel;
using AopAlliance.Intercept;
using Enterprise.Common.Logging.ExecutionContext;

namespace Enterprise.Common.ServiceInfrastructure
{
    /// <summary>
    /// Writes user name which called this WCF service method into Enterprise.Common.Logging.ExecutionContext.
    /// </summary>
    public sealed class UserNameToExecutionContextWriter : IMethodInterceptor
    {
        private readonly IExecutionContextSetter _executionContextSetter;

        public UserNameToExecutionContextWriter(IExecutionContextSetter executionContextSetter)
        {
            _executionContextSetter = executionContextSetter;
        }

        [return: NullIsOk]
        public object Invoke(IMethodInvocation invocation)
        {
            // Resolved before the try block, so when no identity is available the exception leaves
            // the execution context untouched and nothing is cleared.
            var windowsIdentity = GetWindowsIdentityForCurrentWcfCall();
            var executionContext = windowsIdentity.Name;

            try
            {
                _executionContextSetter.SetExecutionContext(executionContext);
                return invocation.Proceed();
            }
            finally
            {
                // Runs whether the operation returns or throws, so the user name does not stay set
                // after the call.
                _executionContextSetter.ClearExecutionContext();
            }
        }

        private static WindowsIdentity GetWindowsIdentityForCurrentWcfCall()
        {
            // Null when the current thread is not handling a WCF call, which is the case if the
            // interceptor wraps something other than a service.
            var operationContext = OperationContext.Current;

            if (operationContext == null)
            {
                throw new InvalidOperationException(
                    "Couldn't retrieve OperationContext. Aspect might have been used not for WCF service.");
            }

            var securityContext = operationContext.ServiceSecurityContext;

            if (securityContext == null)
            {
                throw new InvalidOperationException("Couldn't retrieve OperationContext's ServiceSecurityContext.");
            }

            var windowsIdentity = securityContext.WindowsIdentity;

            if (windowsIdentity == null)
            {
                throw new InvalidOperationException("Couldn't retrieve ServiceSecurityContext's WindowsIdentity.");
            }

            return windowsIdentity;
        }
    }
}
