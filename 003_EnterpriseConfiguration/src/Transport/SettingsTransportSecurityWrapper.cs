/*
 * Gates a settings transport behind per-subset permission checks for the Windows identity of the
 * current WCF call. Reads require Read access and writes require Full; the check runs before the
 * inner transport is touched, and a denial is logged and reported as SecurityAccessDeniedException
 * with a localized message.
 */
namespace Enterprise.Configuration.Transport
{
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Security;
    using System.Threading.Tasks;
    using Enterprise.Common;
    using Enterprise.Common.Localizing;
    using Enterprise.Common.Logging;
    using Enterprise.Configuration.SubsetTraits;

    public sealed class SettingsTransportSecurityWrapper : ISettingsTransport
    {
        private readonly IResourceProvider _resourceProvider;
        private readonly ISupportInformationLogger _supportInformationLogger;
        private readonly ISubsetAccessPermissionsChecker _subsetAccessPermissionsChecker;
        private readonly ISettingsTransport _settingsTransport;

        public SettingsTransportSecurityWrapper(ISettingsTransport settingsTransport, ISubsetAccessPermissionsChecker subsetAccessPermissionsChecker, IResourceProvider resourceProvider, ISupportInformationLogger supportInformationLogger)
        {
            _subsetAccessPermissionsChecker = subsetAccessPermissionsChecker;
            _settingsTransport = settingsTransport;
            _resourceProvider = resourceProvider;
            _supportInformationLogger = supportInformationLogger;
        }

        public Task<string> GetSerializedSettingsAsync(Type settingsType)
        {
            // Neither method is async, so a failed check throws from the call itself rather than
            // returning a faulted task.
            ValidateAccessPermissions(settingsType, SubsetAccessLevel.Read);
            return _settingsTransport.GetSerializedSettingsAsync(settingsType);
        }

        public Task SetSerializedSettingsAsync(Type settingsType, string serializedSettings)
        {
            ValidateAccessPermissions(settingsType, SubsetAccessLevel.Full);
            return _settingsTransport.SetSerializedSettingsAsync(settingsType, serializedSettings);
        }

        private void ValidateAccessPermissions(Type settingsType, SubsetAccessLevel minimumRequiredAccessLevel)
        {
            // Outside a WCF operation, or when the call carries no Windows identity, there is no
            // user to check and the method throws InvalidOperationException.
            var windowsIdentity = OperationContext.Current?.ServiceSecurityContext.WindowsIdentity;
            if (windowsIdentity == null)
            {
                throw new InvalidOperationException();
            }

            var isAccessPermitted = _subsetAccessPermissionsChecker.IsAccessPermitted(settingsType, windowsIdentity.User, minimumRequiredAccessLevel);
            if (!isAccessPermitted)
            {
                // The log line names the user, subset and access level; the exception the caller
                // sees carries only the generic localized text.
                _supportInformationLogger.Log("Access was forbidden for user " + windowsIdentity.Name + " to subset " + settingsType.Name + " " + $"with {minimumRequiredAccessLevel} permissions.");
                throw new SecurityAccessDeniedException(_resourceProvider.GetString_Error_OperationAccessDeniedMessage());
            }
        }
    }
}
