/*
 * Acquires one semaphore unit, waiting up to TimeSpan.MaxValue; disposing the returned handle
 * gives the unit back.
 */
using System;

namespace Enterprise.Common.Threading
{
    public static class AdvancedSemaphoreExtensions
    {
        public static IDisposable Acquire(this IAdvancedSemaphore advancedSemaphore)
        {
            return advancedSemaphore.Acquire(1, TimeSpan.MaxValue);
        }
    }
}
