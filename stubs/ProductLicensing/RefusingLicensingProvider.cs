// Stand-in for the product's licensing engine (an Enterprise.Licensing.ILicensingProvider), which verifies
// licence keys and activation codes against the maker's licensing service; neither is in this repo. It
// always refuses: no key is installed, no key or activation code is applicable, and applying one fails.
using System;
using Enterprise.LicensingPDK.Interfaces;

namespace Enterprise.Licensing
{
	public sealed class RefusingLicensingProvider : ILicensingProvider
	{
		public LicensingStatusInfo2 GetLicensingStatusInfo()
		{
			return LicensingStatusInfo2.NoLicense;
		}

		public LicenseApplicabilityInfo CheckLicenseApplicability(LicenseObjectToCheck licenseObjectToCheck)
		{
			return new LicenseApplicabilityInfo(false, LicensingStatusInfo2.NoLicense);
		}

		public void ApplyActivationCode(string activationCode)
		{
			throw new InvalidOperationException("The activation code cannot be verified.");
		}

		public LicenseOperationResult ChangeActiveKey(byte[] key)
		{
			return new LicenseOperationResult(LicenseOperationStatus.Fail, LicenseOperationStatusCode.KeyIsInvalid);
		}

		public LicenseOperationResult ChangeAdditionalKey(byte[] key)
		{
			return new LicenseOperationResult(LicenseOperationStatus.Fail, LicenseOperationStatusCode.KeyIsInvalid);
		}
	}
}
