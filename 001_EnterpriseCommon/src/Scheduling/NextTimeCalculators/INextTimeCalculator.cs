using System;

namespace Enterprise.Common.Scheduling.NextTimeCalculators
{
    /// <summary>
    /// Gives the next run time strictly after the bound, or DateTimeExtensions.Never.
    /// </summary>
    public interface INextTimeCalculator
    {
        DateTime GetNextTime(DateTime lowerBound);
    }
}
