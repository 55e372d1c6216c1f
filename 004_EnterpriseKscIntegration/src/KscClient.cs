/*
 * Adapts the KSC providers held in KscClientParameters into an IKscClient that does not let
 * handled exceptions escape. Each call goes through ExecuteWithExceptionHandling, which logs the
 * exception and returns a fallback. For properties and license info the fallback is the last
 * successfully read value. Access-denied faults are detected from the WCF fault detail type and
 * mapped separately.
 */
using Enterprise.Common;
using Enterprise.Common.ExtensionAlgorithms;
using Enterprise.Common.Localizing;
using Enterprise.Common.Logging;
using Enterprise.Common.ServiceInfrastructure;
using Enterprise.Ksc.Integration.Events;
using Enterprise.Ksc.Integration.HsdpStatuses;
using Enterprise.Ksc.Integration.Interfaces;
using Enterprise.Ksc.Integration.KscApplicationProperties;
using Enterprise.Ksc.Integration.Updater;
using Enterprise.LicensingPDK.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Security;

namespace Enterprise.Ksc.Integration
{
	public abstract class KscClient : IKscClient
	{
		private ApplicationProperties _lastApplicationProperties;
		private LicensingStatusInfo2 _lastLicenseInfo;

		private readonly KscClientParameters _parameters;

		protected KscClient(KscClientParameters parameters)
		{
			_parameters = parameters;
			// DateTime.MinValue marked as UTC fills every timestamp of the initial properties
			// until a read succeeds.
			var brokenCreationTime = DateTime.SpecifyKind(DateTime.MinValue, DateTimeKind.Utc);
			_lastApplicationProperties = new ApplicationProperties(brokenCreationTime, brokenCreationTime, 
				EnterpriseResourcesStringsResourceProviderHelper.GetString_Common_ProductName(_parameters.ResourceProvider), string.Empty, brokenCreationTime);
			_lastLicenseInfo = LicensingStatusInfo2.NoLicense;
		}

		public ApplicationStatus GetApplicationStatus()
		{
			return ExecuteWithExceptionHandling(
				() => _parameters.KscHsdpProvider.GetApplicationProblems(),
				exception => IsAccessDenied(exception) ? _parameters.AccessDeniedStatus : _parameters.ApplicationNotAccessibleStatus);
		}

		public ApplicationProperties GetApplicationProperties()
		{
			// A successful read updates the cache before returning it; a failure returns the
			// cached value, initially the constructor placeholder.
			return ExecuteWithExceptionHandling(() => _lastApplicationProperties = _parameters.KscApplicationPropertiesProvider.GetApplicationProperties(), _ => _lastApplicationProperties);
		}

		public bool IsProductRunning()
		{
			// Running means the properties call succeeded; an access-denied fault also counts as
			// running, while any other exception counts as not running.
			return ExecuteWithExceptionHandling(() =>
				{
					_parameters.KscApplicationPropertiesProvider.GetApplicationProperties();
					return true;
				}, IsAccessDenied);
		}

		public IEnumerable<KscEvent> GetKscEvents()
		{
			return ExecuteWithExceptionHandling(() => _parameters.KscEventsProvider.GetEvents(), 
				_ => Enumerable.Empty<KscEvent>());
		}

		public LicensingStatusInfo2 GetLicenseInfo()
		{
			// Caches like GetApplicationProperties; before any successful read the fallback is
			// LicensingStatusInfo2.NoLicense.
			return ExecuteWithExceptionHandling(() => _lastLicenseInfo = _parameters.KscLicenseProvider.GetLicensingStatusInfo(),
				_ => _lastLicenseInfo);
		}

		public abstract UpdaterConfiguration GetUpdaterConfiguration();

		public bool IsLicenseApplicable(byte[] license)
		{
			// Any failure reports the license as not applicable.
			return ExecuteWithExceptionHandling(() => _parameters.KscLicenseProvider.IsLicenseApplicable(license), _ => false );
		}

		public void ApplyLicense(byte[] license, bool isBaseKey)
		{
			ExecuteWithExceptionHandling(() => isBaseKey? _parameters.KscLicenseProvider.ChangeActiveKey(license): _parameters.KscLicenseProvider.ChangeAdditionalKey(license),
				_ => new LicenseOperationResult(LicenseOperationStatus.Fail, LicenseOperationStatusCode.KeyIsInvalid));
		}

		public abstract bool TryGetStatistics(string dashboardId, DateTime start, DateTime end, out string statistics);

		protected T ExecuteWithExceptionHandling<T>(Func<T> action, Func<Exception, T> onError)
		{
			// The handler logs first and then asks onError for the value returned in place of the
			// action's result.
			return ExceptionHandling.CriticalExceptionSafeHandle(action, exception =>
				{
					_parameters.Logger.WriteException(exception);
					return onError(exception);
				});
		}

		protected void ExecuteWithExceptionHandling(Action action)
		{
			ExceptionHandling.CriticalExceptionSafeHandle(action, (Exception exception) => _parameters.Logger.WriteException(exception), Actions.DoNothing);
		}

		private static bool IsAccessDenied(Exception exception)
		{
			// Only a FaultException<ExceptionDetail> qualifies; any other exception type returns
			// false.
			var wcfException = exception as FaultException<ExceptionDetail>;
			return wcfException != null
				&& CommonAlgorithms.EqualsIgnoreCase(wcfException.Detail.Type, typeof(SecurityAccessDeniedException).FullName);
		}
	}
}
