using System.Collections.Generic;
using Enterprise.Common.Collections;
using Enterprise.Common;

namespace Enterprise.Configuration.FormatRecognizer
{
    /// <summary>
    ///     Extension methods for <see cref="IRecognizedFormatsHierarchyNode" />.
    /// </summary>
    public static class RecognizedFormatsHierarchyNodeExtensions
    {
        /// <summary>
        ///     Gets all format IDs this node and its children have.
        /// </summary>
        /// <param name="nodes">Nodes this method will look into recursively.</param>
        /// <returns><see cref="IEnumerable{T}" /> containing all format IDs stored in the nodes.</returns>
        /// <remarks>
        ///     This method requires O(n) time and O(n) temporary space (where n is the number of <paramref name="nodes" />
        ///     walking recursively into their children) besides the memory for the format IDs.
        /// </remarks>
        public static IEnumerable<ulong> GetAllFormatIds(this IEnumerable<IRecognizedFormatsHierarchyNode> nodes)
        {
            CodeContracts.VerifyNotNull(nodes, "nodes");

            var result = new List<ulong>();
            nodes.ForEach(node => GetIdsFromNodeAndItsChildren(node, result));
            return result;
        }

        private static void GetIdsFromNodeAndItsChildren(IRecognizedFormatsHierarchyNode node, List<ulong> result)
        {
            result.AddRange(node.FormatIds);
            node.Children.ForEach(child => GetIdsFromNodeAndItsChildren(child, result));
        }
    }
}
