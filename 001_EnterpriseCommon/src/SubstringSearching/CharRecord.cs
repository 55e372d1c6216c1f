/*
 * Holds one normalized character together with its position in the source text and the number of
 * the word it belongs to. ToLowerInvariant returns a lowered copy that keeps the same position and
 * word number.
 */
namespace Enterprise.Common.SubstringSearching
{
    public struct CharRecord
    {
        private char _char;
        private int _index;
        private int _wordNumber;

        /// <summary>
        /// Chaining to this() zero-initializes every field, so the property setters can be called
        /// before all fields are assigned.
        /// </summary>
        public CharRecord(char character, int index, int wordNumber)
            : this()
        {
            Char = character;
            Index = index;
            WordNumber = wordNumber;
        }

        public char Char
        {
            get => _char;

            private set { _char = value; }
        }

        public int Index
        {
            get => _index;

            private set { _index = value; }
        }

        public int WordNumber
        {
            get => _wordNumber;

            private set { _wordNumber = value; }
        }

        public CharRecord ToLowerInvariant()
        {
            var lowerCharaсterRecord = new CharRecord(
                char.ToLowerInvariant(Char),
                Index,
                WordNumber);

            return lowerCharaсterRecord;
        }
    }
}
