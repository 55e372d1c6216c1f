/*
 * Always returns the Never value, marked as local so that checks expecting local times accept it.
 */
using System;

namespace Enterprise.Common.Scheduling.NextTimeCalculators
{
    public sealed class NeverRunNextTimeCalculator : INextTimeCalculator
    {
        public DateTime GetNextTime(DateTime lowerBound)
        {
            return DateTimeExtensions.Never.SpecifyKind(DateTimeKind.Local);
        }
    }
}
