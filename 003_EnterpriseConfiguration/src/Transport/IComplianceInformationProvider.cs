/*
 * WCF service contract with one operation that returns the compliance package version string.
 */
namespace Enterprise.Configuration.Transport
{
    using System.ServiceModel;

    [ServiceContract]
    public interface IComplianceInformationProvider
    {
        [OperationContract]
        string GetCompliancePackageVersion();
    }
}
