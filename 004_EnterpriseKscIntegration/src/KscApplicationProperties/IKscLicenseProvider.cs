/*
 * WCF licensing contract. It reads LicensingStatusInfo2, checks whether a key or an activation
 * code is applicable, and applies an activation code. It also replaces the active or additional
 * key, and those two operations return a LicenseOperationResult.
 */
using System;
using System.ServiceModel;

using Enterprise.LicensingPDK.Interfaces;

namespace Enterprise.Ksc.Integration.KscApplicationProperties
{

    [ServiceContract]
    public interface IKscLicenseProvider
    {
        [OperationContract]
        LicensingStatusInfo2 GetLicensingStatusInfo();

        [OperationContract]
        bool IsLicenseApplicable(Byte[] key);

        [OperationContract]
        bool IsActivationCodeApplicable(String activationCode);

        [OperationContract]
        void ApplyActivationCode(String activationCode);

        [OperationContract]
        LicenseOperationResult ChangeActiveKey(Byte[] key);

        [OperationContract]
        LicenseOperationResult ChangeAdditionalKey(Byte[] key);
    }
}
