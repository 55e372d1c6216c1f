/*
 * WCF service contract with a single operation returning ApplicationProperties.
 */
using System.ServiceModel;

namespace Enterprise.Ksc.Integration.KscApplicationProperties
{
    [ServiceContract]
    public interface IKscApplicationPropertiesProvider
    {
        [OperationContract]
        ApplicationProperties GetApplicationProperties();
    }
}
