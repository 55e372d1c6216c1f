/*
 * Finds every occurrence of a set of keywords in streamed text with two Aho-Corasick keyword
 * trees, one for case-insensitive and one for case-sensitive keywords. The normalizer turns the
 * text into character records. Each record is fed to a TreeSearcher for each tree, and both
 * searchers write into one shared dictionary that becomes the SubstringSearchResult.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Enterprise.Common.ExtensionAlgorithms;

namespace Enterprise.Common.SubstringSearching.AhoCorasick
{
    public sealed class AhoCorasickSubstringSearcher : ISubstringSearcher
    {
        private readonly TreeNode _rootCaseInsensitive;
        private readonly TreeNode _rootCaseSensitive;
        private readonly ITextNormalizer _textNormalizer;

        public AhoCorasickSubstringSearcher(IEnumerable<Substring> substrings, ITextNormalizer textNormalizer)
        {
            _textNormalizer = textNormalizer;

            // Materialized once so the caller's sequence is enumerated a single time for the two
            // filters below. Each keyword lands in exactly one tree according to IsCaseSensitive,
            // so the shared dictionary never gets the same key from both trees.
            var keywords = substrings.ToArray();
            _rootCaseInsensitive = TreeNode.BuildTree(keywords.Where(keyword => !keyword.IsCaseSensitive));
            _rootCaseSensitive = TreeNode.BuildTree(keywords.Where(keyword => keyword.IsCaseSensitive));
        }

        public SubstringSearchResult SearchSubstrings(TextReader text, CountdownTimer countdownTimer)
        {
            var result = new SubstringSearchResult(FindAll(text, countdownTimer));

            return result;
        }

        private Dictionary<Substring, List<SubstringMatch>> FindAll(TextReader text, CountdownTimer countdownTimer)
        {
            var result = new Dictionary<Substring, List<SubstringMatch>>();
            var treeSearcherCaseInsensitive = new TreeSearcher(_rootCaseInsensitive, result);
            var treeSearcherCaseSensitive = new TreeSearcher(_rootCaseSensitive, result);
            int characterCount = 0;

            foreach (var character in _textNormalizer.Normalize(text))
            {
                treeSearcherCaseInsensitive.ProcessCharacter(character.ToLowerInvariant());
                treeSearcherCaseSensitive.ProcessCharacter(character);

                // Because of the post-increment, the timer is checked at the first character and
                // then at every 1000th: counts 0, 1000, 2000 and so on.
                if (characterCount++%1000 == 0)
                {
                    countdownTimer.CheckGotEnoughTime();
                }
            }

            return result;
        }
    }
}
