/*
 * Wraps each intercepted method call on the target in a registration with the remote calls
 * monitor. The call counts as in progress until it returns or throws, and once shutdown has begun
 * it is refused with an exception.
 */
using System.Reflection;
using Enterprise.Common.Aop;
using Enterprise.Common.Aop.Implementation;

namespace Enterprise.Common.Remoting
{
    public sealed class RemoteCallsAllowanceInterceptor : IMethodInterceptor
    {
        private readonly object _wrappedObject;
        private readonly IRemoteCallsMonitor _remoteCallsMonitor;

        public RemoteCallsAllowanceInterceptor(object wrappedObject, IRemoteCallsMonitor remoteCallsMonitor)
        {
            _wrappedObject = wrappedObject;
            _remoteCallsMonitor = remoteCallsMonitor;
        }

        public object Invoke(MethodInfo methodInfo, object[] parameters, IMethodInvocation invocation)
        {
            // Registration happens before the call, so a refused call never reaches the target.
            using (_remoteCallsMonitor.RegisterRemoteCall())
            {
                return invocation.Invoke(_wrappedObject, parameters);
            }
        }
    }
}
