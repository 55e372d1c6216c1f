/*
 * Rethrows only exceptions that ExceptionHandling.IsCriticalException reports as critical and
 * returns false for all others.
 */
using System;

namespace Enterprise.Common.Threading
{
    public sealed class BackgroundTaskJobExceptionHandlingStrategy : IJobExceptionHandlingStrategy
    {
        public bool ShouldRethrow(Exception exception)
        {
            return ExceptionHandling.IsCriticalException(exception);
        }
    }
}
