/*
 * Tree node with an id of type TNodeId, a caption, and children of its own node type.
 */
using Enterprise.Common;


namespace Enterprise.Configuration
{
	public interface IHierarchyNode<T, TNodeId> : IChildrenSubset<T>
		where T : IHierarchyNode<T, TNodeId>
	{
		TNodeId Id { get; set; }

		string Caption { get; set; }
	}
}
