/*
 * Named group of standard report entries that compares by value: the same name and the same child
 * entries in the same order.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Statistics.Reports.Model
{
    [Serializable]
    public sealed class AntispamStandardReportConsolidatedCategory : IEquatable<AntispamStandardReportConsolidatedCategory>
    {
        public string Name { get; set; }
        public List<StandardReportEntry> ChildCategories { get; set; }

        public bool Equals(AntispamStandardReportConsolidatedCategory other)
        {
            // A null child list counts as empty, so a null list and an empty list are equal.
            return other != null && Name == other.Name && (ChildCategories ?? Enumerable.Empty<StandardReportEntry>()).SequenceEqual(other.ChildCategories ?? Enumerable.Empty<StandardReportEntry>());
        }
    }
}
