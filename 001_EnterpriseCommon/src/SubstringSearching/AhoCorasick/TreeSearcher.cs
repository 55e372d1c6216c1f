/*
 * Runs text through one keyword tree a character at a time. The current node is kept between
 * calls, and a SubstringMatch is added to the given dictionary for each keyword that ends at the
 * current character.
 */
using System;
using System.Collections.Generic;
using Enterprise.Common.ExtensionAlgorithms;

namespace Enterprise.Common.SubstringSearching.AhoCorasick
{
    [NullIsOkForMembers(Reason = "Performance optimization")]
    internal sealed class TreeSearcher
    {
        private TreeNode _currentNode;
        private readonly TreeNode _root;

        private readonly IDictionary<Substring, List<SubstringMatch>> _result;
        /// <summary>
        /// Original text indexes of the characters consumed since the search last fell back to the
        /// root. Matches read their start from its tail, so failure transitions need not trim it.
        /// </summary>
        private readonly List<int> _matchedCharIndexes = new List<int>();

        public TreeSearcher(TreeNode root, IDictionary<Substring, List<SubstringMatch>> result)
        {
            _currentNode = root;
            _result = result;
            _root = root;
        }

        public void ProcessCharacter(CharRecord character)
        {
            _currentNode = GetTransition(character);
            if (_currentNode == _root)
            {
                _matchedCharIndexes.Clear();
            }
            else
            {
                _matchedCharIndexes.Add(character.Index);
                if (_currentNode.IsFullKeywordNode)
                {
                    AddResults(character, _currentNode.Results);
                }
            }
        }

        private TreeNode GetTransition(CharRecord character)
        {
            // Follows failure links until some node has an edge for the character; if even the
            // root has none, the search restarts at the root.
            var transitions = _currentNode;
            TreeNode result;

            while (!transitions.TransitionsMap.TryGetValue(character.Char, out result))
            {
                if (transitions == _root)
                {
                    return _root;
                }
                transitions = transitions.FailureTransition;
            }

            return result;
        }

        private void AddResults(CharRecord character, IEnumerable<Substring> results)
        {
            foreach (var keyword in results)
            {
                // Counting back the keyword's length from the tail gives its first character.
                // Example: indexes [10, 12] and a two-character keyword ending at 12 give start 10
                // and length 12 - 10 + 1 = 3, so a skipped position is covered. A two-word keyword
                // ending in word 7 starts at word 6.
                var realKeywordIndex = _matchedCharIndexes[_matchedCharIndexes.Count - keyword.Value.NormalizedValue.Length];
                var substringMatch = new SubstringMatch(realKeywordIndex, character.Index - realKeywordIndex + 1,
                    character.WordNumber - keyword.Value.WordsCount + 1);

                _result.GetOrCreateValue(keyword, () => new List<SubstringMatch>()).Add(substringMatch);
            }
        }
    }
}
