/*
 * Computes the length of one piece when a time range is divided into a given number of pieces.
 */
using System;

namespace Enterprise.Ksc.Integration.Statistics
{
    public static class StatisticsPeriodQuantumCalculator
    {
        public static TimeSpan CalculateQuantum(DateTime start, DateTime finish, int numberOfPieces)
        {
            // Integer tick division truncates; for example, 10 ticks into 3 pieces gives 3. Zero
            // pieces throw DivideByZeroException, and finish before start gives a negative
            // quantum.
            return TimeSpan.FromTicks((finish - start).Ticks / numberOfPieces);
        }
    }
}
