// Stand-in for the product's licensing engine contract (Enterprise.Licensing.ILicensingProvider), which
// lives in the product's licensing assemblies, not in this repo: only the members the connector's
// licence provider (KscLicenseProvider) calls.
using Enterprise.Common.Licensing;
using Enterprise.LicensingPDK.Interfaces;

namespace Enterprise.Licensing
{
	public interface ILicensingProvider : ILicensingStatusProvider
	{
		LicenseApplicabilityInfo CheckLicenseApplicability(LicenseObjectToCheck licenseObjectToCheck);

		void ApplyActivationCode(string activationCode);

		LicenseOperationResult ChangeActiveKey(byte[] key);

		LicenseOperationResult ChangeAdditionalKey(byte[] key);
	}

	public sealed class LicenseApplicabilityInfo
	{
		public LicenseApplicabilityInfo(bool isLicenseApplicable, LicensingStatusInfo2 licensingStatusInfo)
		{
			IsLicenseApplicable = isLicenseApplicable;
			LicensingStatusInfo = licensingStatusInfo;
		}

		public bool IsLicenseApplicable { get; }

		public LicensingStatusInfo2 LicensingStatusInfo { get; }
	}
}
