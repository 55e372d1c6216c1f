namespace Enterprise.Backup.MetadataStore
{
	/// <summary>
	/// Gives one page of the stored metadata that matches the criteria.
	/// </summary>
	public interface IMetadataProvider
	{
		MetadataProvidingResult GetMetadata(MetadataProvidingCriteria criteria);
	}
}
