/*
 * Wraps a configuration manager so that some reads fall back to a default subset. This happens
 * only for subset types marked with ReturnDefaultIfPermissionExceptionOnReadOccuredAttribute, and
 * only when the read fails with a WCF fault carrying ExceptionDetail or with an
 * ActiveDirectoryPermissionsException. Saves pass straight through with no fallback.
 */
using System;
using System.Reflection;
using System.ServiceModel;
using System.Threading.Tasks;
using Enterprise.Common;
using Enterprise.Common.ActiveDirectory;

namespace Enterprise.Configuration
{
    public sealed class ProtectedSubsetsInUiAwareConfigurationManagerWrapper : IConfigurationManager
    {
        private readonly IConfigurationManager _configurationManager;
        private readonly IDefaultSubsetProvider _defaultSubsetProvider;

        public ProtectedSubsetsInUiAwareConfigurationManagerWrapper(IConfigurationManager configurationManager,
            IDefaultSubsetProvider defaultSubsetProvider)
        {
            _configurationManager = configurationManager;
            _defaultSubsetProvider = defaultSubsetProvider;
        }

        public object Load(Type subsetType)
        {
            try
            {
                // Any other exception, or one of these exceptions for an unmarked type, fails the
                // filter and propagates unchanged with its stack intact.
                return _configurationManager.Load(subsetType);
            }
            catch (Exception e) when ((e is FaultException<ExceptionDetail> || e is ActiveDirectoryPermissionsException) &&
                                      subsetType.GetTypeInfo().IsDefined(typeof(ReturnDefaultIfPermissionExceptionOnReadOccuredAttribute)))
            {
                return _defaultSubsetProvider.CreateDefaultSubset(subsetType);
            }
        }

        public async Task<object> LoadAsync(Type subsetType)
        {
            try
            {
                // Awaiting inside the try lets faults from the asynchronous load reach the same
                // filter.
                return await _configurationManager.LoadAsync(subsetType);
            }
            catch (Exception e) when ((e is FaultException<ExceptionDetail> || e is ActiveDirectoryPermissionsException) &&
                                      subsetType.GetTypeInfo().IsDefined(typeof(ReturnDefaultIfPermissionExceptionOnReadOccuredAttribute)))
            {
                return _defaultSubsetProvider.CreateDefaultSubset(subsetType);
            }
        }

        public void Save(object subset) => _configurationManager.Save(subset);

        public Task SaveAsync(object subset) => _configurationManager.SaveAsync(subset);
    }
}
