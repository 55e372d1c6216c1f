/*
 * Builds ApplicationProperties for the configured product. GetApplicationProperties first
 * publishes a PropertiesRequested event. It then loads the update status, through an overridable
 * hook, and the server deployment information from configuration. The install date comes from the
 * product's uninstall entry in the 32-bit LocalMachine registry view. The product name and id come
 * from the constructor, and the version from deployment information.
 */
using System;
using System.Globalization;
using Enterprise.Common;
using Enterprise.Common.Helpers;
using Enterprise.Common.Logging.Reactive;
using Enterprise.Configuration;
using Enterprise.Configuration.Subsets.DeploymentInformation;
using Enterprise.Configuration.Subsets.Updates;
using Microsoft.Win32;

namespace Enterprise.Ksc.Integration.KscApplicationProperties
{
	public class KscApplicationPropertiesProvider : IKscApplicationPropertiesProvider
	{
		protected readonly IConfigurationManager ConfigurationManager;
		private readonly string _productId;
		private readonly string _productName;
		private readonly IReactiveEventPublisher<KscApplicationInformationRequestEvents> _kscEventPublisher;
		private readonly ICurrentTimeProvider _currentTimeProvider;

		public KscApplicationPropertiesProvider(
			string productId,
			string productName,
			IConfigurationManager configurationManager,
			IReactiveEventPublisher<KscApplicationInformationRequestEvents> kscEventPublisher,
			ICurrentTimeProvider currentTimeProvider)
		{
			_productId = productId;
			ConfigurationManager = configurationManager;
			_kscEventPublisher = kscEventPublisher;
			_currentTimeProvider = currentTimeProvider;
			_productName = productName;
		}

		public ApplicationProperties GetApplicationProperties()
		{
			_kscEventPublisher.Publish(KscApplicationInformationRequestEvents.PropertiesRequested, nameof(GetApplicationProperties));
			var updateStatus = GetUpdateStatus();
			var deploymentInformation = ConfigurationManager.Load<IServerInformationSubset>();
			DateTime installTime = GetProductInstallationDate(_productId);
			// The last update time is converted here because the ApplicationProperties constructor
			// checks for UTC; IssueDate is passed on unchanged, so the update status must already
			// supply it as UTC.
			var lastUpdateTimeTVP = updateStatus.DateOfLastUpdate?.ToUniversalTime();
		    var applicationProperties = new ApplicationProperties(installTime, lastUpdateTimeTVP, _productName, deploymentInformation.Version, updateStatus.IssueDate);
			return applicationProperties;
		}

		/// <summary>
		/// The default reads the antivirus update status subset; an override can supply any other
		/// IUpdateStatus.
		/// </summary>
		protected virtual IUpdateStatus GetUpdateStatus()
		{
			return ConfigurationManager.Load<IAntivirusUpdateStatusSubset>();
		}

		/// <summary>
		/// A missing uninstall key or an unparsable InstallDate value falls back to the current UTC
		/// time, so the result always passes the UTC check.
		/// </summary>
		private DateTime GetProductInstallationDate(string productId)
		{
			var productKeyPath = $@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\{productId}";
			using (RegistryKey registryHive = RegistryHelper.LocalMachine32)
			using (RegistryKey productKey = registryHive.OpenSubKey(productKeyPath, false))
			{
				DateTime currentTime = _currentTimeProvider.GetCurrentUtcTime();
				if (productKey == null)
				{
					return currentTime;
				}

				// The value must be exactly eight digits in year, month, day order and yields
				// midnight UTC of that day; AssumeUniversal plus AdjustToUniversal sets Kind to
				// Utc, and a null value makes TryParseExact return false.
				bool installationDateIsParsed = DateTime.TryParseExact((string)productKey.GetValue("InstallDate"), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal, out DateTime installationDate);
				return installationDateIsParsed ? installationDate : currentTime;
			}
		}
	}
}
