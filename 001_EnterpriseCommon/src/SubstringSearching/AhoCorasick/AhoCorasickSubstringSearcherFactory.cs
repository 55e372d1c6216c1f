/*
 * Creates an AhoCorasickSubstringSearcher for each keyword set, passing along the one normalizer
 * it was given; every call builds new keyword trees, so searchers share only the normalizer.
 */
using System.Collections.Generic;

namespace Enterprise.Common.SubstringSearching.AhoCorasick
{
    public sealed class AhoCorasickSubstringSearcherFactory : ISubstringSearcherFactory
    {
        private readonly ITextNormalizer _textNormalizer;

        public AhoCorasickSubstringSearcherFactory(ITextNormalizer textNormalizer)
        {
            _textNormalizer = textNormalizer;
        }

        public ISubstringSearcher CreateSubstringSearcher(IEnumerable<Substring> substrings)
        {
            var searcher = new AhoCorasickSubstringSearcher(substrings, _textNormalizer);

            return searcher;
        }
    }
}
