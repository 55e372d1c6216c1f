using System;
using Enterprise.Backup.MetadataStore.MetadataFiltering;

namespace Enterprise.Backup.MetadataStore
{
	/// <summary>
	/// What to read from the metadata store: the page (its index from 0 and its size), the filter
	/// and the sorting rules (applied in turn).
	/// </summary>
	[Serializable]
	public sealed class MetadataProvidingCriteria
	{
		public MetadataProvidingCriteria(int pageIndex, int pageSize)
		{
			PageIndex = pageIndex;
			PageSize = pageSize;
		}

		public int PageIndex { get; private set; }

		public int PageSize { get; private set; }

		public MetadataFilteringExpression FilteringCriteria { get; set; }

		public MetadataSortingRule[] SortingRule { get; set; }
	}
}
