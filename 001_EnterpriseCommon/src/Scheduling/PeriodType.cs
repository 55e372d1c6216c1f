/*
 * The three period units named here: minute, hour and day.
 */
namespace Enterprise.Common.Scheduling
{
    public enum PeriodType
    {
        Minute,
        Hour,
        Day
    }
}
