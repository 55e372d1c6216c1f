/*
 * Searches text read from a TextReader for substrings, given a countdown timer.
 */
using System.IO;

namespace Enterprise.Common.SubstringSearching
{
    public interface ISubstringSearcher
    {
        SubstringSearchResult SearchSubstrings(TextReader text, CountdownTimer countdownTimer);
    }
}
