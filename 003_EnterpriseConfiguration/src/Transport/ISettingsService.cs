/*
 * WCF contract that reads and writes settings as serialized strings keyed by settings type name.
 * Both operations declare SqlErrorDescription faults, and the serialized payload is marked
 * SensitiveInformation in both directions. The contract's ServiceTimeout attribute receives 10 *
 * 60 = 600.
 */
namespace Enterprise.Configuration.Transport
{
    using System.ServiceModel;
    using System.Threading.Tasks;
    using Enterprise.Common;
    using Enterprise.Common.Services.Wcf;

    [ServiceContract, ServiceTimeout(10 * 60)]
    public interface ISettingsService
    {
        [OperationContract, FaultContract(typeof(SqlErrorDescription))]
        Task SetSerializedSettingsAsync(string settingsTypeName, [SensitiveInformation] string serializedSettings);

        [OperationContract, FaultContract(typeof(SqlErrorDescription))]
        [return: SensitiveInformation]
        Task<string> GetSerializedSettingsAsync(string settingsTypeName);
    }
}
