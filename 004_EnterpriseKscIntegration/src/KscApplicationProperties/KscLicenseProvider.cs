/*
 * Serves license requests for the KSC side. Status queries and applicability checks pass through
 * to the licensing provider. Each key change or activation code application first sets
 * IsLicenseInstalledViaKsc to true in configuration. Key changes also log a KSC change event, and
 * activation codes do not. An extension compares two LicensingStatusInfo2 values field by field.
 */
using Enterprise.Common.Licensing;
using Enterprise.Configuration;
using Enterprise.Configuration.Subsets.Integration;
using Enterprise.Licensing;
using Enterprise.LicensingPDK.Interfaces;

namespace Enterprise.Ksc.Integration.KscApplicationProperties
{
	public sealed class KscLicenseProvider : IKscLicenseProvider
	{
		private readonly ILicensingProvider _licensingProvider;
		private readonly UserChangedLicensingEventLogger _eventLogger;
		private readonly IConfigurationManager _configurationManager;

		public KscLicenseProvider(ILicensingProvider licensingProvider, UserChangedLicensingEventLogger eventLogger, IConfigurationManager configurationManager)
		{
			_licensingProvider = licensingProvider;
			_eventLogger = eventLogger;
			_configurationManager = configurationManager;
		}

		public LicensingStatusInfo2 GetLicensingStatusInfo()
		{
			return _licensingProvider.GetLicensingStatusInfo();
		}

		/// <summary>
		/// Key images and activation codes both go through the same private check once wrapped as
		/// LicenseObjectToCheck.
		/// </summary>
		public bool IsLicenseApplicable(byte[] key)
		{
			return IsLicenseApplicable(LicenseObjectToCheck.FromKeyImage(key));
		}

		public bool IsActivationCodeApplicable(string activationCode)
		{
			return IsLicenseApplicable(LicenseObjectToCheck.FromActivationCode(activationCode));
		}

		public void ApplyActivationCode(string activationCode)
		{
			// The flag is written before the licensing call, so it is set even when applying the
			// code does not succeed.
			MarkLicenseInstalledViaKsc();
			_licensingProvider.ApplyActivationCode(activationCode);
		}

		public LicenseOperationResult ChangeActiveKey(byte[] key)
		{
			// Order is flag, event log, then the key change, whose result is returned unchanged.
			MarkLicenseInstalledViaKsc();
			_eventLogger.LogLicenseWasChangedByKsc();
			return _licensingProvider.ChangeActiveKey(key);
		}

		public LicenseOperationResult ChangeAdditionalKey(byte[] key)
		{
			MarkLicenseInstalledViaKsc();
			_eventLogger.LogLicenseWasChangedByKsc();
			return _licensingProvider.ChangeAdditionalKey(key);
		}

		private bool IsLicenseApplicable(LicenseObjectToCheck licenseObjectToCheck)
		{
			var applicabilityInfo = _licensingProvider.CheckLicenseApplicability(licenseObjectToCheck);
			// Both parts are needed: the provider must call the license applicable and the status
			// it reports for that license must be fully functional.
			return applicabilityInfo.IsLicenseApplicable && applicabilityInfo.LicensingStatusInfo.IsFullyFunctional();
		}

		private void MarkLicenseInstalledViaKsc()
		{
			// Modify is handed a delegate that edits the history subset; no method in this class
			// sets the flag back to false.
			_configurationManager.Modify<IIntegrationWithExternalServicesHistorySubset>(subset =>
			{
				subset.IsLicenseInstalledViaKsc = true;
			});
		}
	}

	public static class LincensingStatusInfoExtension
	{
		/// <summary>
		/// A null otherLicenseInfo gives false. Both keys are compared on installed flag, serial
		/// number, type, lifespan and license count. The expiration date is compared for the active
		/// key only. The receiver and both keys must be non-null.
		/// </summary>
		public static bool IsEqualTo(this LicensingStatusInfo2 licenseInfo, LicensingStatusInfo2 otherLicenseInfo)
		{
			return otherLicenseInfo != null &&
				   otherLicenseInfo.ActiveKey.IsInstalled == licenseInfo.ActiveKey.IsInstalled &&
			       otherLicenseInfo.ActiveKey.SerialNumber == licenseInfo.ActiveKey.SerialNumber &&
			       otherLicenseInfo.ActiveKey.Type == licenseInfo.ActiveKey.Type &&
			       otherLicenseInfo.ActiveKey.LicenseExpirationDate == licenseInfo.ActiveKey.LicenseExpirationDate &&
			       otherLicenseInfo.ActiveKey.LifeSpan == licenseInfo.ActiveKey.LifeSpan &&
			       otherLicenseInfo.ActiveKey.LicensesCount == licenseInfo.ActiveKey.LicensesCount &&
			       otherLicenseInfo.AdditionalKey.IsInstalled == licenseInfo.AdditionalKey.IsInstalled &&
			       otherLicenseInfo.AdditionalKey.SerialNumber == licenseInfo.AdditionalKey.SerialNumber &&
			       otherLicenseInfo.AdditionalKey.Type == licenseInfo.AdditionalKey.Type &&
			       otherLicenseInfo.AdditionalKey.LifeSpan == licenseInfo.AdditionalKey.LifeSpan &&
			       otherLicenseInfo.AdditionalKey.LicensesCount == licenseInfo.AdditionalKey.LicensesCount;
		}
	}
}
