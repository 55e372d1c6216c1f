/*
 * Turns a character stream into CharRecords for substring search. Whitespace is dropped, double
 * quotes and guillemets become apostrophes, and punctuation passes through. Each run of other
 * characters becomes a numbered word that is preceded by a space record. Records are produced
 * lazily as characters are read, so the reader must stay open during enumeration, and each Index
 * points back into the original text.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Enterprise.Common.SubstringSearching
{
    [NullIsOkForMembers]
    public sealed class TextNormalizer : ITextNormalizer
    {
        public IEnumerable<CharRecord> Normalize(TextReader textReader)
        {
            var wordCounter = 0;
            var wordStarted = true; // need to recover new word order for search result
            // Starts at -1 so that the first character read gets index 0; if it is still -1 at the
            // end, the input was empty and no closing space is yielded.
            var charsCounter = -1;

            foreach (var readChar in Read(textReader))
            {
                charsCounter++;
                var normalizedChar = GetNormalizedChar(readChar);

                // Skip chars
                if (char.IsWhiteSpace(normalizedChar))
                {
                    // set for possible new word in case of a normal letter
                    wordStarted = true;

                    continue;
                }

                // Report punctuations
                if (IsPunctuation(normalizedChar))
                {
                    // set for possible new word in case of a normal letter
                    wordStarted = true;

                    yield return new CharRecord(normalizedChar, charsCounter, wordCounter);
                    continue;
                }

                // Report normal letter
                if (wordStarted)
                {
                    wordCounter++;
                    wordStarted = false;
                    // The space's index is the position just before the word, which is -1 for a
                    // word at the start. For example, "a b" yields ' '(-1,1) 'a'(0,1) ' '(1,2)
                    // 'b'(2,2), followed by the closing ' '(2,2).
                    yield return new CharRecord(' ', charsCounter - 1, wordCounter);
                }

                yield return new CharRecord(normalizedChar, charsCounter, wordCounter);
            }

            if (charsCounter >= 0)
            {
                yield return new CharRecord(' ', charsCounter, wordCounter);
            }
        }

        public static bool IsPunctuation(char ch)
        {
            bool isPunctuation;

            // char.IsPunctuation reports '<' and '>' as symbols rather than punctuation, so they
            // are added here explicitly.
            if (ch == '<' || ch == '>')
            {
                isPunctuation = true;
            }
            else
            {
                isPunctuation = char.IsPunctuation(ch);
            }

            return isPunctuation;
        }

        private static IEnumerable<char> Read(TextReader reader)
        {
            while (true)
            {
                var readResult = reader.Read();

                if (readResult == -1)
                {
                    yield break;
                }

                yield return (char) readResult;
            }
        }

        private static char GetNormalizedChar(char character)
        {
            if (character == '"' || character == '«' || character == '»')
            {
                return '\'';
            }

            return character;
        }
    }
}
