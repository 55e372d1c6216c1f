using System;
using System.ComponentModel;

namespace Enterprise.Backup.MetadataStore
{
	/// <summary>
	/// Orders the found metadata by one property.
	/// </summary>
	[Serializable]
	public sealed class MetadataSortingRule
	{
		public MetadataSortingRule(string propertyName, ListSortDirection direction)
		{
			PropertyName = propertyName;
			Direction = direction;
		}

		public string PropertyName { get; private set; }

		public ListSortDirection Direction { get; private set; }
	}
}
