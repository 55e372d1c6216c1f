/*
 * Extension methods that read a license key record. They test whether the key is an installed
 * activation ticket or a not-for-resale key, derive a short label from its product name, and copy
 * it into the older LicenseKeyInfo shape. The label checks run in a fixed order and the first
 * match wins.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using Enterprise.LicensingPDK.Interfaces;

namespace Enterprise.Common.Licensing
{
    public static class LicenseKeyInfoExtensions
    {
        public static bool IsActivationTicketInstalled(this LicenseKeyInfo2 keyInfo)
        {
            return keyInfo.IsInstalled && keyInfo.IsActivationTicket;
        }

        public static bool IsNotForResale(this LicenseKeyInfo2 keyInfo)
        {
            // Not-for-resale means a position code of exactly 11 characters whose last character
            // is 'N'; a code of any other length never counts.
            return keyInfo.PositionCode.Length == 11 && keyInfo.PositionCode[10] == 'N';
        }

        public static string GetLicenseShortName(this LicenseKeyInfo2 keyInfo)
        {
            // Order matters: a name containing both "NEPL" and "Endpoint" gets the tier label. A
            // name matching none of the three checks gets the default label.
            if (keyInfo.IsKbsLicense())
            {
                return $"KBS-{GetKbsTier(keyInfo.ProductName)}";
            }

            if (keyInfo.IsKesLicense())
            {
                return $"KESCloud {GetKesType(keyInfo.ProductName)}";
            }

            if (keyInfo.IsKs4MailLicense())
            {
                return "Ks4Mail";
            }

            return "Ks365";
        }

		public static LicenseKeyInfo ToDeprecated(this LicenseKeyInfo2 value)
		{
			return new LicenseKeyInfo(
				value.Type,
				value.LicenseExpirationDate,
				value.DaysTillExpirationDate,
				value.Owner,
				value.LicensesCount,
				value.SerialNumber,
				value.IsInstalled,
				value.LifeSpan,
				value.IsActivationTicket,
				value.CreationDate,
				value.SubscriptionInfo,
				value.IsNotForResale()
				);
		}

		private static bool IsKs4MailLicense(this LicenseKeyInfo2 keyInfo)
        {
            var ks4MailLiceneNames = new[] { "Mail Server", "Total Security" };
            return ks4MailLiceneNames.Any(suite => keyInfo.ProductName.Contains(suite, StringComparison.InvariantCultureIgnoreCase));
        }

        private static bool IsKesLicense(this LicenseKeyInfo2 keyInfo)
        {
            return keyInfo.ProductName.Contains("Endpoint");
        }

        private static bool IsKbsLicense(this LicenseKeyInfo2 keyInfo)
        {
            return keyInfo.ProductName.Contains("NEPL");
        }

        private static string GetKbsTier(string productName)
        {
            // For a name containing "NEPL Tier 3" the match is that phrase, and its last
            // character, "3", is returned. With no match Match.ToString gives an empty string, so
            // the label ends at the hyphen.
            var tierLetter = Regex.Match(productName, @"NEPL\sTier\s\d").ToString();
            return string.IsNullOrEmpty(tierLetter) ? string.Empty : tierLetter[tierLetter.Length - 1].ToString();
        }

        private static string GetKesType(string productName)
        {
            // "Pro" is tested first and case-sensitively, so a name containing both words yields
            // "Pro".
            if (productName.Contains("Pro")) return "Pro";
            return productName.Contains("Plus") ? "Plus" : string.Empty;
        }
    }
}
