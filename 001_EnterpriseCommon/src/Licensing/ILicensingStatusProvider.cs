/*
 * Supplies the current licensing state as one LicensingStatusInfo2 snapshot.
 */
using Enterprise.LicensingPDK.Interfaces;

namespace Enterprise.Common.Licensing
{
	public interface ILicensingStatusProvider
	{
		LicensingStatusInfo2 GetLicensingStatusInfo();
	}
}
