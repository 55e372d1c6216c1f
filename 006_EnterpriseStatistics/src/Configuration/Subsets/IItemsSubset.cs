using System.Collections.Generic;

namespace Enterprise.Configuration.Subsets
{
	/// <summary>
	/// A settings subset that holds a list of items.
	/// </summary>
	public interface IItemsSubset<T>
	{
		IList<T> Items { get; }
	}
}
