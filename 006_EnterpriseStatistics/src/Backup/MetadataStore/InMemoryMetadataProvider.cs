/*
 * Keeps the added metadata in a list guarded by one lock. GetMetadata copies the matches under
 * that lock, then sorts and pages the copy outside it, so Add may run meanwhile.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Enterprise.Backup.MetadataStore
{
	/// <summary>
	/// A metadata store kept in memory: filters, sorts and pages the metadata added to it.
	/// </summary>
	public sealed class InMemoryMetadataProvider : IMetadataProvider
	{
		private readonly List<Metadata> _metadata = new List<Metadata>();
		private readonly object _sync = new object();

		public void Add(Metadata metadata)
		{
			lock (_sync)
			{
				_metadata.Add(metadata);
			}
		}

		public MetadataProvidingResult GetMetadata(MetadataProvidingCriteria criteria)
		{
			Metadata[] matched;
			lock (_sync)
			{
				matched = _metadata.Where(metadata => criteria.FilteringCriteria == null || criteria.FilteringCriteria.IsMatch(metadata)).ToArray();
			}

			IEnumerable<Metadata> sorted = matched;
			IOrderedEnumerable<Metadata> ordered = null;
			// Each rule after the first becomes a ThenBy tie-breaker on the earlier ones. With no
			// rules, the matches keep the order they were added in.
			foreach (MetadataSortingRule rule in criteria.SortingRule ?? new MetadataSortingRule[0])
			{
				string name = rule.PropertyName;
				bool ascending = rule.Direction == ListSortDirection.Ascending;
				ordered = ordered == null
					? (ascending ? matched.OrderBy(m => m.GetPropertyValue(name)) : matched.OrderByDescending(m => m.GetPropertyValue(name)))
					: (ascending ? ordered.ThenBy(m => m.GetPropertyValue(name)) : ordered.ThenByDescending(m => m.GetPropertyValue(name)));
				sorted = ordered;
			}

			// The total counts every match, not just the page. For example, PageIndex 2 with
			// PageSize 10 returns items 20 to 29.
			return new MetadataProvidingResult(
				sorted.Skip(criteria.PageIndex * criteria.PageSize).Take(criteria.PageSize).ToArray(), matched.Length);
		}
	}
}
