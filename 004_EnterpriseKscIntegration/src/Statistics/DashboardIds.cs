/*
 * Holds one string constant naming a dashboard id, equal to the constant's own name.
 */
namespace Enterprise.Ksc.Integration.Statistics
{
    public static class DashboardIds
    {
        public const string AvSummaryStatistics = "AvSummaryStatistics";
    }
}
