// Stand-in for the product's settings subset (Enterprise.Configuration.Subsets.Integration), which the
// product's configuration assemblies declare, not this repo: the two flags the connector's providers set.
namespace Enterprise.Configuration.Subsets.Integration
{
	public interface IIntegrationWithExternalServicesHistorySubset
	{
		bool IsLicenseInstalledViaKsc { get; set; }

		bool IsProductStatusRequestedByKsc { get; set; }
	}
}
