/*
 * Pairs a date with one ComponentStatistics snapshot as an immutable data-contract object.
 */
using System;
using System.Runtime.Serialization;
using Enterprise.Common;

namespace Enterprise.Statistics.Dashboard
{
    [DataContract]
    public sealed class DatedComponentStatistics<TEnum> where TEnum : struct
    {
        public DatedComponentStatistics(DateTime date, ComponentStatistics<TEnum> statistics)
        {
            // Only statistics is checked, because DateTime is a value type and cannot be null.
            AdvancedGuard.CheckValuesNotNull(new { statistics });
            Date = date;
            Statistics = statistics;
        }

        private DatedComponentStatistics()
        {}

        [DataMember]
        public DateTime Date { get; private set; }

        [DataMember]
        public ComponentStatistics<TEnum> Statistics { get; private set; }
    }
}
