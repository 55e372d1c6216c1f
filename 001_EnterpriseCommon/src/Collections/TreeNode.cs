/*
 * Generic tree node holding a tag and a mutable collection of child nodes.
 */
using System.Collections.Generic;

namespace Enterprise.Common.Collections {
    public sealed class TreeNode<T> {
        private T tag;
        private ICollection<TreeNode<T>> nodes;

        public TreeNode(T tag) {
            Tag = tag;
            // Each node starts with an empty list; children are added through Nodes, because the
            // property itself cannot be replaced.
            Nodes = new List<TreeNode<T>>();
        }

        public T Tag {
            get { return tag; }
            private set { tag = value; }
        }

        public ICollection<TreeNode<T>> Nodes {
            get { return nodes; }
            private set { nodes = value; }
        }
    }
}
