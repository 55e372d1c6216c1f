/*
 * Hierarchy node with a ulong id, a caption, child nodes and a settable collection of format ids.
 */
using System.Collections.Generic;


namespace Enterprise.Configuration.FormatRecognizer
{
	public interface IRecognizedFormatsHierarchyNode : IHierarchyNode<IRecognizedFormatsHierarchyNode, ulong>, IChildrenSubset<IRecognizedFormatsHierarchyNode>
	{
		ICollection<ulong> FormatIds { get; set; }
	}
}
