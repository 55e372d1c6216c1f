/*
 * Maps each PeriodType value to its display string from the resource provider and builds a new
 * dictionary on every call. Only Minute, Hour and Day have entries.
 */
using System.Collections.Generic;
using Enterprise.Common.Localizing;

namespace Enterprise.Common.Scheduling
{
    public sealed class PeriodTypeLocalizer : EnumLocalizer<PeriodType>
    {
        public override IDictionary<PeriodType, string> GetLocalizedValuesDictionary(IResourceProvider resourceProvider)
        {
            return new Dictionary<PeriodType, string>
            {
                {PeriodType.Minute, resourceProvider.GetString_Update_IntervalMinute()},
                {PeriodType.Hour, resourceProvider.GetString_Update_IntervalHour()},
                {PeriodType.Day, resourceProvider.GetString_Update_IntervalDay()},
            };
        }
    }
}
