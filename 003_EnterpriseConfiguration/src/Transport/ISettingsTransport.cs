/*
 * WCF contract that mirrors ISettingsService but is keyed by Type instead of a type name and
 * declares no fault contracts; serialized settings are marked SensitiveInformation in both
 * directions.
 */
namespace Enterprise.Configuration.Transport
{
    using System;
    using System.ServiceModel;
    using System.Threading.Tasks;
    using Enterprise.Common;

    [ServiceContract]
    public interface ISettingsTransport
    {
        [OperationContract]
        [return: SensitiveInformation]
        Task<string> GetSerializedSettingsAsync(Type settingsType);

        [OperationContract]
        Task SetSerializedSettingsAsync(Type settingsType, [SensitiveInformation] string serializedSettings);
    }
}
