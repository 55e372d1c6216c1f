/*
 * Returns the fixed run time while the bound is before it and Never after that, so the task is
 * scheduled at most once.
 */
using System;

namespace Enterprise.Common.Scheduling.NextTimeCalculators
{
    public sealed class RunOnceNextTimeCalculator : INextTimeCalculator
    {
        private readonly DateTime _runTime;

        public RunOnceNextTimeCalculator(DateTime runTime)
        {
            _runTime = runTime;
        }

        public DateTime GetNextTime(DateTime lowerBound)
        {
            if (lowerBound < _runTime)
            {
                return _runTime;
            }
            return DateTimeExtensions.Never;
        }
    }
}
