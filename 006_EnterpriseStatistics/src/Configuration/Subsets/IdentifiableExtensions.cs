using System.Collections.Generic;
using System.Linq;

namespace Enterprise.Configuration.Subsets
{
	public static class IdentifiableExtensions
	{
		/// <summary>
		/// Removes the items whose ids are given.
		/// </summary>
		public static void RemoveByIds<T>(this List<T> items, IEnumerable<string> ids) where T : IIdentifiable
		{
			var removed = new HashSet<string>(ids);
			items.RemoveAll(item => removed.Contains(item.Id));
		}
	}
}
