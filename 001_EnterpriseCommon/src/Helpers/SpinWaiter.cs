/*
 * Polls a condition until it is true or a timeout elapses, and reports whether it was met. Between
 * checks the synchronous form blocks the thread with Thread.Sleep, and the async form awaits
 * Task.Delay.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Enterprise.Common.Helpers
{
    public static class SpinWaiter
    {
        /// <summary>
        /// The predicate is checked before each sleep, so a condition that is already true returns
        /// at once. With a 10 s timeout, a 3 s delay and fast checks, the checks run near 0, 3, 6
        /// and 9 s. Then false comes back at about 12 s.
        /// </summary>
        public static bool WaitUntil(Func<bool> predicate, TimeSpan waitingTimeout, TimeSpan repeatingDelay)
        {
            var timer = new CountdownTimer(waitingTimeout);

            while (!timer.IsElapsed)
            {
                if (predicate())
                {
                    return true;
                }

                Thread.Sleep(repeatingDelay);
            }

            return false;
        }

        /// <summary>
        /// Same loop without blocking a thread. Exceptions from the predicate pass out to the
        /// caller.
        /// </summary>
        public static async Task<bool> WaitUntilAsync(Func<Task<bool>> predicate, TimeSpan waitingTimeout, TimeSpan repeatingDelay)
        {
            var timer = new CountdownTimer(waitingTimeout);

            while (!timer.IsElapsed)
            {
                var isPredicateMatched = await predicate();
                if (isPredicateMatched)
                {
                    return true;
                }

                await Task.Delay(repeatingDelay);
            }

            return false;
        }

        public static void WaitUntil(Func<bool> predicate, TimeSpan waitingTimeout)
        {
            // Uses a fixed 5-second delay and discards the result, so the caller cannot tell a
            // timeout from success.
            WaitUntil(predicate, waitingTimeout, TimeSpan.FromSeconds(5));
        }
    }
}
