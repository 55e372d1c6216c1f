/*
 * Removes the items of a list whose Id is among the given ids; ids that match no item are skipped.
 */
using System.Collections.Generic;
using System.Linq;

namespace Enterprise.Configuration.Subsets
{
	public static class IdentifiableExtensions
	{
		/// <summary>
		/// Removes the items whose ids are given.
		/// </summary>
		public static void RemoveByIds<T>(this IList<T> items, IEnumerable<string> ids) where T : IIdentifiable
		{
			var removed = new HashSet<string>(ids);
			// ToArray takes the matches before the list changes.
			foreach (var item in items.Where(item => removed.Contains(item.Id)).ToArray())
			{
				items.Remove(item);
			}
		}
	}
}
