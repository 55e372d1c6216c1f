/*
 * Helpers over the current licensing status: a full-functionality test, a check comparing the
 * license's remaining days with the active key's, and a copy into the older LicensingStatusInfo
 * shape.
 */
using Enterprise.LicensingPDK.Interfaces;

namespace Enterprise.Common.Licensing
{
    public static class LicensingStatusInfoExtensions
    {
        public static bool IsFullyFunctional(this LicensingStatusInfo2 licensingStatusInfo)
        {
            return licensingStatusInfo.FunctionalityLevel == FunctionalityLevel.FullFunctionality;
        }

        public static bool IsLicenseExpiredNearTheTicketExpired(this LicensingStatusInfo2 licensingStatusInfo)
        {
            // Example: 30 license days against 27 key days gives 3, which is under 5, so the
            // result is true. Any negative difference also counts.
            return licensingStatusInfo.DaysTillExpirationDate - licensingStatusInfo.ActiveKey.DaysTillExpirationDate < 5;
        }

		public static LicensingStatusInfo ToDeprecated(this LicensingStatusInfo2 value)
		{
			return new LicensingStatusInfo(
				value.ActiveKey.ToDeprecated(),
				value.AdditionalKey.ToDeprecated(),
				value.LicenseApplicationDate,
				value.LicenseExpirationDate,
				value.DaysTillExpirationDate,
				value.DaysTillGracePeriodExpiration,
				value.InvalidityReason,
				value.IsFunctional,
				value.IsUpdateAllowed
				);
		}
    }
}
