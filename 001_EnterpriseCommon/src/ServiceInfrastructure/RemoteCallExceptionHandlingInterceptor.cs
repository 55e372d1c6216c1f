/*
 * Wraps remote calls on one object so that critical exceptions start process termination. Invoke
 * forwards each call to the wrapped object. If ExceptionHandling.IsCriticalException classifies
 * the exception as critical, the terminator is started first. The exception is then rethrown
 * either way, as long as the terminator returns.
 */
using System;
using System.Reflection;
using Enterprise.Common.Aop;
using Enterprise.Common.Aop.Implementation;

namespace Enterprise.Common.ServiceInfrastructure
{
   public sealed class RemoteCallExceptionHandlingInterceptor : IMethodInterceptor
   {
      private readonly object _wrappedObject;
      private readonly IProcessTerminator _terminator;

      public RemoteCallExceptionHandlingInterceptor(object wrappedObject, IProcessTerminator terminator)
      {
         _wrappedObject = wrappedObject;
         _terminator = terminator;
      }

      public object Invoke(MethodInfo methodInfo, object[] parameters, IMethodInvocation invocation)
      {
         try
         {
            return invocation.Invoke(_wrappedObject, parameters);
         }
         catch (Exception exception)
         {
            if (ShouldCrashOnException(exception))
            {
               _terminator.StartTermination();
            }

            // A bare throw keeps the original stack trace for the caller.
            throw;
         }
      }

      private static bool ShouldCrashOnException(Exception exception)
      {
         return ExceptionHandling.IsCriticalException(exception);
      }
   }
}
