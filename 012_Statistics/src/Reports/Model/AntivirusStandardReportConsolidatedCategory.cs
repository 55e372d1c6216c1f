/*
 * Groups several report entries under one name and sums their counts and sizes on demand instead
 * of storing totals.
 */
namespace Statistics.Reports.Model
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    [Serializable]
    public class AntivirusStandardReportConsolidatedCategory : IEquatable<AntivirusStandardReportConsolidatedCategory>
    {
        public string Name { get; set; }

        /// <summary>
        /// The report builders fill this with one entry per verdict; the sums and the equality
        /// check read it in list order.
        /// </summary>
        public List<StandardReportEntry> ChildCategories { get; set; }

        /// <summary>
        /// A null ChildCategories makes Sum throw, and ToString calls both sums.
        /// </summary>
        public long GetTotalCount()
        {
            return this.ChildCategories.Sum(item => item.Count);
        }

        public long GetTotalSize()
        {
            return this.ChildCategories.Sum(item => item.Size);
        }

        /// <summary>
        /// Compares Name and then the children in order; a null child list counts as empty, so it
        /// equals an empty list.
        /// </summary>
        public bool Equals(AntivirusStandardReportConsolidatedCategory other)
        {
            if (other != null)
            {
                if (this.Name == other.Name)
                {
                    var childCategories = this.ChildCategories;
                    if ((childCategories ?? Enumerable.Empty<StandardReportEntry>()).SequenceEqual(other.ChildCategories ?? Enumerable.Empty<StandardReportEntry>()))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        public override string ToString()
        {
            return string.Format("{0}(Count={1}, Size={2})", this.Name ?? "(null)", this.GetTotalCount(), this.GetTotalSize());
        }
    }
}
