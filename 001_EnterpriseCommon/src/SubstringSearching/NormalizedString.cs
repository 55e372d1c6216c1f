/*
 * Builds the normalized form of a string by passing it through an ITextNormalizer and joining the
 * characters of the records it yields, while keeping the original text alongside. WordsCount ends
 * as the WordNumber of the last record yielded, and stays zero when nothing is yielded. The
 * one-argument constructor uses a new TextNormalizer and trims the result.
 */
using System.IO;
using System.Text;

namespace Enterprise.Common.SubstringSearching
{
    [NullIsOkForMembers(Reason = "Performance optimization")]
    public sealed class NormalizedString
    {
        private string _normalizedValue;
        private string _originalValue;
        private int _wordsCount;

        public NormalizedString(
            string stringValue,
            ITextNormalizer textNormalizer,
            bool shouldTrim = true)
        {
            OriginalValue = stringValue;

            var normalizedStringBuilder = new StringBuilder();

            using (var stringValueReader = new StringReader(stringValue))
            {
                // Enumeration has to finish inside the using block because TextNormalizer reads
                // the reader lazily. With TextNormalizer, "Hi, you" yields " Hi, you ", which
                // trimming turns into "Hi, you" with WordsCount 2.
                foreach (var charInfo in textNormalizer.Normalize(stringValueReader))
                {
                    normalizedStringBuilder.Append(charInfo.Char);
                    WordsCount = charInfo.WordNumber;
                }
            }

            NormalizedValue = shouldTrim
                ? normalizedStringBuilder.ToString().Trim()
                : normalizedStringBuilder.ToString();
        }

        public NormalizedString(string stringValue)
            : this(stringValue, new TextNormalizer())
        {
        }

        public string NormalizedValue
        {
            get => _normalizedValue;

            private set { _normalizedValue = value; }
        }

        public string OriginalValue
        {
            get => _originalValue;

            private set { _originalValue = value; }
        }

        public int WordsCount
        {
            get => _wordsCount;

            private set { _wordsCount = value; }
        }
    }
}
