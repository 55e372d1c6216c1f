/*
 * Exposes a settable collection of child items of type TChild.
 */
using System.Collections.Generic;


namespace Enterprise.Configuration
{
	public interface IChildrenSubset<TChild>
	{
		ICollection<TChild> Children { get; set; }
	}
}
