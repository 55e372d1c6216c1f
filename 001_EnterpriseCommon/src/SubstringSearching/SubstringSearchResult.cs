/*
 * Keeps the per-keyword match lists from one search and hands out the list for a keyword, or a new
 * empty list when that keyword has no entry.
 */
using System.Collections.Generic;

namespace Enterprise.Common.SubstringSearching
{
    [NullIsOkForMembers]
    public sealed class SubstringSearchResult
    {
        private readonly IDictionary<Substring, List<SubstringMatch>> _keywordMatchResults;

        public SubstringSearchResult(IDictionary<Substring, List<SubstringMatch>> keywordMatchResults)
        {
            _keywordMatchResults = keywordMatchResults;
        }

        public List<SubstringMatch> GetKeywordMatchResult(Substring keyword)
        {
            var matches =
                _keywordMatchResults.TryGetValue(keyword, out var subMatches)
                    ? subMatches
                    : new List<SubstringMatch>();

            return matches;
        }
    }
}
