/*
 * Turns raw processing counts into report figures. Each count is kept and also expressed as a
 * fraction of the total, rounded to three places, and every fraction is 0 when the total is 0. The
 * no-policy share is taken as the remainder, so the two shares sum to exactly 1.
 */
using PostSharp.Patterns.Diagnostics;
using LogAttribute = Enterprise.Common.Lifecycle.LogAttribute;

namespace Enterprise.Statistics.Reports.Dlp.DlpKpiReport
{
    public class DlpProcessingStatisticsForDlpKpiReport
    {
        [Log(AttributeExclude = true)]
        public DlpProcessingStatisticsForDlpKpiReport(int cleanObjects, int errors, int timeouts, int detects, int noPolicyApplicableObjects,
            int policyApplicableObjects, int totalObjectsCount)
        {
            CleanObjects = cleanObjects;
            Errors = errors;
            Timeouts = timeouts;
            Detects = detects;
            NoPolicyApplicableObjects = noPolicyApplicableObjects;
            PolicyApplicableObjects = policyApplicableObjects;
            // This must be assigned before the percentage calls below, because GetPercentage reads
            // TotalObjectsCount; assigning it later would make every fraction 0.
            TotalObjectsCount = totalObjectsCount;
            ErrorsPercent = GetPercentage(Errors);
            TimeoutsPercent = GetPercentage(Timeouts);
            DetectsPercent = GetPercentage(Detects);
            // The clean share is recomputed from the applicable count instead of taken from
            // cleanObjects, so the two match only if the caller passed consistent values.
            CleanObjectsPercent = GetPercentage(PolicyApplicableObjects - Detects - Errors - Timeouts);
            PolicyApplicablePercent = ErrorsPercent + TimeoutsPercent + DetectsPercent + CleanObjectsPercent;
            // Example: with total 3, applicable 2, 1 detect and 1 error, the applicable share is
            // 0.333 + 0.333 + 0 + 0 = 0.666, so the no-policy share is 0.334 rather than its own
            // rounded 0.333.
            NoPolicyApplicablePercent = TotalObjectsCount == 0 ? decimal.Zero : 1 - PolicyApplicablePercent;
        }

        public int CleanObjects { [Log(AttributeExclude = true)] get; [Log(AttributeExclude = true)] private set; }
        public decimal CleanObjectsPercent { [Log(AttributeExclude = true)] get; [Log(AttributeExclude = true)] private set; }

        public int Errors { [Log(AttributeExclude = true)] get; [Log(AttributeExclude = true)] private set; }
        public decimal ErrorsPercent { [Log(AttributeExclude = true)] get; [Log(AttributeExclude = true)] private set; }

        public int Timeouts { [Log(AttributeExclude = true)] get; [Log(AttributeExclude = true)] private set; }
        public decimal TimeoutsPercent { [Log(AttributeExclude = true)] get; [Log(AttributeExclude = true)] private set; }

        public int Detects { [Log(AttributeExclude = true)] get; [Log(AttributeExclude = true)] private set; }
        public decimal DetectsPercent { [Log(AttributeExclude = true)] get; [Log(AttributeExclude = true)] private set; }

        public int NoPolicyApplicableObjects { [Log(AttributeExclude = true)] get; [Log(AttributeExclude = true)] private set; }
        public decimal NoPolicyApplicablePercent { [Log(AttributeExclude = true)] get; [Log(AttributeExclude = true)] private set; }

        public int PolicyApplicableObjects { [Log(AttributeExclude = true)] get; [Log(AttributeExclude = true)] private set; }
        public decimal PolicyApplicablePercent { [Log(AttributeExclude = true)] get; [Log(AttributeExclude = true)] private set; }
        public int TotalObjectsCount { [Log(AttributeExclude = true)] get; [Log(AttributeExclude = true)] private set; }

        [Log(AttributeExclude = true)]
        private decimal GetPercentage(decimal objectsCount)
        {
            // Returns a fraction, not a percent: 25 of 200 gives 0.125. decimal.Round rounds
            // midpoints to even at the third place.
            return TotalObjectsCount != 0 ? decimal.Round(objectsCount / TotalObjectsCount, 3) : decimal.Zero;
        }
    }
}
