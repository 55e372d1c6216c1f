/*
 * Immutable pair of a period unit and a positive count; for example, Hour with 2 means every two
 * hours. PeriodicalScheduleNextTimeCalculator multiplies the unit length by the count to get the
 * period, and equality compares both values.
 */
using System;

namespace Enterprise.Common.Scheduling
{
    public sealed class PeriodicalSchedule
    {
        private readonly PeriodType _periodType;
        private readonly int _period;

        public PeriodicalSchedule(PeriodType periodType, int period)
        {
            // Zero and negative counts are rejected, which also keeps the calculator's division by
            // the period from dividing by zero.
            if (period <= 0)
            {
                throw new ArgumentOutOfRangeException("period");
            }
            _periodType = periodType;
            _period = period;
        }

        public PeriodType PeriodType
        {
            get { return _periodType; }
        }

        public int Period
        {
            get { return _period; }
        }

        public override bool Equals(object obj)
        {
            if (obj == null || obj.GetType() != GetType())
            {
                return false;
            }
            var p = (PeriodicalSchedule)obj;
            return _period == p.Period && _periodType == p.PeriodType;
        }

        public override int GetHashCode()
        {
            return Period.GetHashCode() ^ PeriodType.GetHashCode();
        }

        public static bool operator ==(PeriodicalSchedule p1, PeriodicalSchedule p2)
        {
            // object.Equals handles null on either side, so comparing two null references gives
            // true.
            return Equals(p1, p2);
        }

        public static bool operator !=(PeriodicalSchedule p1, PeriodicalSchedule p2)
        {
            return !Equals(p1, p2);
        }
    }
}
