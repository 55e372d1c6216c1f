using System;

namespace Enterprise.Backup.MetadataStore
{
	/// <summary>
	/// One page of found metadata and the count of all the objects that matched the filter.
	/// </summary>
	[Serializable]
	public sealed class MetadataProvidingResult
	{
		public MetadataProvidingResult(Metadata[] foundMetadata, int totalMatchedObjects)
		{
			FoundMetadata = foundMetadata;
			TotalMatchedObjects = totalMatchedObjects;
		}

		public Metadata[] FoundMetadata { get; private set; }

		public int TotalMatchedObjects { get; private set; }
	}
}
