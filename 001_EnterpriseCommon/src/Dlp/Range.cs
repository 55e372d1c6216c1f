/*
 * Holds a half-open span of text positions, given as a start index plus a length, and answers
 * whether a position or another span falls inside it. Shift builds its result through the public
 * constructor, so the constructor's checks also run on the moved start.
 */
using System;
using Enterprise.Common.Aspects;
using PostSharp.Patterns.Model;

namespace Enterprise.Common.Dlp
{
    [RichType, Serializable, CopyConstructible]
    public sealed class Range
    {
        public Range(int startIndex, int length)
        {
            Guard.CheckPositive(length, nameof(length));
            Guard.CheckZeroOrPositive(startIndex, nameof(startIndex));
            StartIndex = startIndex;
            Length = length;
        }

        private Range()
        {
        }

        public int StartIndex { get; set; }

        public int Length { get; set; }

        /// <summary>
        /// This is the exclusive end. For example, start 3 and length 4 give 7, so positions 3 to 6
        /// count as inside.
        /// </summary>
        [NotInStringPresentation]
        public int AfterEndIndex => StartIndex + Length;

        public bool Contains(int index)
        {
            return StartIndex <= index && AfterEndIndex > index;
        }

        public bool Contains(Range subrange)
        {
            // A subrange that ends exactly at AfterEndIndex still counts, because both ends are
            // exclusive.
            return subrange.StartIndex >= StartIndex && subrange.AfterEndIndex <= AfterEndIndex;
        }

        public Range Shift(int offset)
        {
            // This returns a new Range and leaves the current one unchanged.
            return new Range(StartIndex + offset, Length);
        }
    }
}
