/*
 * Term ties a matched text Range to its subcategory names and fingerprint file names. MergeWith,
 * Shift and TruncateRight never change the term they are called on; each returns a new Term.
 * MergeWith assumes the caller passes terms ordered by start index. Only Range and
 * SubcategoriesNames take part in XML serialization.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Xml.Serialization;

namespace Enterprise.Common.Dlp {
    [Serializable]
    public sealed class Term {
        private Range range;
        private string[] subcategoriesNames;
        private string[] fingerprintFileNames;
        

        /// <summary>
        /// Empty arrays rather than null, so the Union and Concat calls in MergeWith always have
        /// sequences to work on.
        /// </summary>
        public Term(Range range) : this(range, new string[0], new string[0]) { }

        public Term(Range range, string[] subcategoriesNames) : this(range, subcategoriesNames, new string[0]) {}

        public Term(Range range, string[] subcategoriesNames, string[] fingerprintFileNames) {
            Range = range;
            SubcategoriesNames = subcategoriesNames;
            FingerprintFileNames = fingerprintFileNames;
        }

        private Term() {}

        public Range Range {
            get { return range; }
            set { range = value; }
        }

        public string[] SubcategoriesNames {
            get { return subcategoriesNames; }
            set { subcategoriesNames = value; }
        }

        /// <summary>
        /// Kept out of XML, so a deserialized term does not carry its fingerprint file names.
        /// </summary>
        [XmlIgnore]
        public string[] FingerprintFileNames {
            get { return fingerprintFileNames; }
            private set { fingerprintFileNames = value; }
        }

        /// <summary>
        /// Only usable for comparable terms and when term equality is only based on indeces.
        /// </summary>
        public Term MergeWith(Term otherTerm) {
            // Precondition: this term starts no later than the other one, so its start can serve
            // as the merged start.
            Guard.CheckTrue(Range.StartIndex <= otherTerm.Range.StartIndex, "Range.StartIndex expected to be less or equal then otherTerm.Range.StartIndex");

            // The range spans from this start to the later of the two after-end positions, and any
            // gap between the ranges is covered too; e.g. start 10 with after-ends 15 and 20 gives
            // start 10, length 10.
            var newRange = new Range(Range.StartIndex, Math.Max(otherTerm.Range.AfterEndIndex, Range.AfterEndIndex) - Range.StartIndex);
            // Both Union and Distinct drop duplicate names and keep the order in which each name
            // first appears.
            var newSubcategoriesNames = SubcategoriesNames.Union(otherTerm.SubcategoriesNames).ToArray();
            var newFingerprintFileNames = FingerprintFileNames.Concat(otherTerm.FingerprintFileNames).Distinct().ToArray();
            return new Term(newRange, newSubcategoriesNames, newFingerprintFileNames);
        }

        public Term Shift(int offset) {
            // The name arrays are shared with this term, not copied.
            return new Term(Range.Shift(offset), SubcategoriesNames, FingerprintFileNames);
        }

        public Term TruncateRight(int rightLimitIndex) {
            // The start must lie strictly left of the limit, so the truncated length stays
            // positive.
            Guard.CheckTrue(Range.StartIndex < rightLimitIndex, "Range.StartIndex expected to be less then rightLimitIndex");

            // The end is clamped to the limit; e.g. start 10, after-end 30, limit 25 gives length
            // 15, while a limit of 40 keeps length 20.
            var newRange = new Range(Range.StartIndex, Math.Min(Range.AfterEndIndex, rightLimitIndex) - Range.StartIndex);
            return new Term(newRange, SubcategoriesNames, FingerprintFileNames);
        }
    }
}
