/*
 * Tests licensing helpers: the expiration text for no licence, an unlimited key and a dated key,
 * and the two-line ticket refresh error. Also tests product short names, key and status checks,
 * and how scan results are classified.
 */
using System;
using System.Globalization;
using Enterprise.Common.Kashell;
using Enterprise.Common.Licensing;
using Enterprise.Common.Localizing;
using Enterprise.LicensingPDK.Interfaces;
using Xunit;

namespace Security.Tests.Common
{
	public class LicensingTests
	{
		/// <summary>
		/// Each use builds a new English provider.
		/// </summary>
		static IResourceProvider English => new EnterpriseResources.EnterpriseResourcesProviderFactory().CreateResourceProvider(new CultureInfo("en"));

		[Fact]
		public void ExpirationTextCoversNoLicenceUnlimitedAndDatedExpiry()
		{
			var date = new DateTime(2027, 3, 1);

			Assert.Equal("Licensing_EmptyExpirationDate", LicensingLocalizationHelpers.GetExpirationDateString(false, date, English));
			// DateTime.MaxValue gives the unlimited text, and a dated licence is shown with
			// ToShortDateString.
			Assert.Equal("Licensing_UnlimitedExpirationDate", LicensingLocalizationHelpers.GetExpirationDateString(true, DateTime.MaxValue, English));
			Assert.Equal(date.ToShortDateString(), LicensingLocalizationHelpers.GetExpirationDateString(true, date, English));
		}

		[Fact]
		public void TicketRefreshErrorJoinsTheSharedStatusTextAndTheDaysLeft()
		{
			var text = LicensingLocalizationHelpers.GetRefreshTicketErrorStatus(English, LicenseOperationStatusCode.KeyIsCorrupted, 5);

			// The first line carries the status text for the error code, and the second carries
			// the days left.
			var lines = text.Split('\n');
			Assert.Equal(2, lines.Length);
			Assert.Contains("Licensing_KeyIsInvalid", lines[0]);
			Assert.Contains("5", lines[1]);
		}

		[Fact]
		public void KeyLabelsAndStatusChecksFollowTheKeyData()
		{
			var key = new LicenseKeyInfo2 { ProductName = "Security for Mail Server", PositionCode = "KL4313XAMFN", IsInstalled = true, IsActivationTicket = true };
			var status = new LicensingStatusInfo2 { ActiveKey = key, DaysTillExpirationDate = 30, FunctionalityLevel = FunctionalityLevel.FullFunctionality };
			// Set after the status is built, so the key has 27 days left while the licence has 30.
			key.DaysTillExpirationDate = 27;

			// Short names are derived from the product name.
			Assert.Equal("Ks4Mail", key.GetLicenseShortName());
			Assert.Equal("KBS-3", new LicenseKeyInfo2 { ProductName = "NEPL Tier 3" }.GetLicenseShortName());
			Assert.True(key.IsNotForResale());
			Assert.True(key.IsActivationTicketInstalled());
			Assert.True(status.IsFullyFunctional());
			Assert.True(status.IsLicenseExpiredNearTheTicketExpired());
			Assert.False(LicensingStatusInfo2.NoLicense.IsFullyFunctional());
		}

		[Fact]
		public void ScanResultsClassifyAsErroneousDetectOrSilentDetect()
		{
			Assert.True(KashellResult.Timeout.IsErroneous());
			Assert.False(KashellResult.Infected.IsErroneous());
			Assert.True(KashellResult.WmufDetect.IsDetect());
			Assert.False(KashellResult.SilentDetect.IsDetect());
			Assert.Equal("Loud", KashellResult.Suspicious.GetSilentDetectType(true));
			Assert.Equal("Silent", KashellResult.SilentDetect.GetSilentDetectType(true));
			// The silent-detect type is empty when the flag is false, and also for a result that
			// is not a detect.
			Assert.Equal(string.Empty, KashellResult.SilentDetect.GetSilentDetectType(false));
			Assert.Equal(string.Empty, KashellResult.ProcessingError.GetSilentDetectType(true));
		}
	}
}
