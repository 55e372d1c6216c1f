namespace Enterprise.Configuration.Subsets.Integration
{
	/// <summary>
	/// What the administration server has done with the product: the flags the connector's providers set.
	/// </summary>
	public interface IIntegrationWithExternalServicesHistorySubset
	{
		bool IsLicenseInstalledViaKsc { get; set; }

		bool IsProductStatusRequestedByKsc { get; set; }

		bool IsProductStatisticsRequestedByKsc { get; set; }
	}
}
