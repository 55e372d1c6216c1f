/*
 * Builds an Aho-Corasick automaton: a trie of keyword normalized values whose nodes also carry
 * failure links and the keywords that end at them. BuildTree first inserts every keyword, then
 * walks the trie breadth first. The walk sets each node's failure link and copies the keywords of
 * the node it fails to, so each node holds every keyword ending at its position. TreeSearcher uses
 * the finished nodes only through the public getters.
 */
using System.Collections.Generic;
using System.Linq;

namespace Enterprise.Common.SubstringSearching.AhoCorasick
{
    [NullIsOkForMembers]
    internal sealed class TreeNode
    {
        private bool _isFullKeywordNode;
        private TreeNode _failureTransition;
        private Dictionary<char, TreeNode> _transitionsMap;
        private readonly char _char;
        private readonly TreeNode _parent;
        private readonly List<Substring> _results = new List<Substring>();
        private readonly List<TreeNode> _transitions;

        private TreeNode(TreeNode parent, char c)
        {
            _char = c;
            _parent = parent;
            _transitions = new List<TreeNode>();
            TransitionsMap = new Dictionary<char, TreeNode>();
        }

        public bool IsFullKeywordNode
        {
            get { return _isFullKeywordNode; }
            private set { _isFullKeywordNode = value; }
        }

        public TreeNode FailureTransition
        {
            get { return _failureTransition; }
            private set { _failureTransition = value; }
        }

        public Dictionary<char, TreeNode> TransitionsMap
        {
            get { return _transitionsMap; }
            private set { _transitionsMap = value; }
        }

        public IEnumerable<Substring> Results
        {
            get { return _results; }
        }

        public static TreeNode BuildTree(IEnumerable<Substring> keywords)
        {
            var root = BuildKeywordTreeAndTransitionFunction(keywords);
            FindFailureFunctions(root);

            return root;
        }

        /// <summary>
        /// Marks the node as a match even when the keyword is skipped as a duplicate; keywords with
        /// equal normalized values are kept once, and the first one added wins.
        /// </summary>
        private void AddResult(Substring result)
        {
            IsFullKeywordNode = true;
            if (_results.Any(item => item.Value.NormalizedValue == result.Value.NormalizedValue))
            {
                return;
            }
            _results.Add(result);
        }

        private void AddTransitionNode(TreeNode node)
        {
            TransitionsMap.Add(node._char, node);
            _transitions.Add(node);
        }

        private static TreeNode BuildKeywordTreeAndTransitionFunction(IEnumerable<Substring> keywords)
        {
            // The root's character is never compared, because only children are looked up by
            // character. A keyword with an empty value ends at the root, and TreeSearcher never
            // reports matches there.
            var root = new TreeNode(null, ' ');

            foreach (var keyword in keywords)
            {
                TreeNode current = root;
                var value = keyword.Value.NormalizedValue;

                for (int i = 0; i < value.Length; i++)
                {
                    var keywordChar = value[i];
                    var nextTrans = current._transitions.FirstOrDefault(trans => trans._char == keywordChar);

                    if (nextTrans == null)
                    {
                        nextTrans = new TreeNode(current, keywordChar);
                        current.AddTransitionNode(nextTrans);
                    }
                    current = nextTrans;
                }
                current.AddResult(keyword);
            }

            return root;
        }

        private static void FindFailureFunctions(TreeNode root)
        {
            var layer = new List<TreeNode>();

            // Depth-one nodes always fail to the root. Their children form the first layer, and
            // each later layer is processed only after its parents, so the parents' failure links
            // already exist.
            foreach (var node in root._transitions)
            {
                node.FailureTransition = root;
                layer.AddRange(node._transitions);
            }
            while (layer.Count != 0)
            {
                var nextLayer = new List<TreeNode>();

                foreach (var node in layer)
                {
                    var failureTransition = node._parent.FailureTransition;

                    // Walks the parent's failure chain to the longest suffix that this node's
                    // character can extend. The root's link is still null here, so after the root
                    // is checked the walk ends. Example with keywords "she" and "he": the chain of
                    // "sh" reaches the root, which has an "h" child, so "sh" fails to "h", and
                    // "she" then fails to "he" and inherits its result.
                    while (failureTransition != null && 
                           !failureTransition.TransitionsMap.ContainsKey(node._char))
                    {
                        failureTransition = failureTransition.FailureTransition;
                    }
                    if (failureTransition == null)
                    {
                        node.FailureTransition = root;
                    }
                    else
                    {
                        node.FailureTransition = failureTransition.TransitionsMap[node._char];
                        foreach (var result in node.FailureTransition.Results)
                        {
                            node.AddResult(result);
                        }
                    }
                    nextLayer.AddRange(node._transitions);
                }
                layer = nextLayer;
            }
            // Set only after the pass, because a null link is what ends the walks above;
            // TreeSearcher stops at the root before following it.
            root._failureTransition = root;
        }
    }
}
