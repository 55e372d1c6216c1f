using System;
using System.Collections.Generic;
using Enterprise.Common.Threading;

namespace Enterprise.Configuration.Logging
{
    /// <summary>
    /// Executes operations on configuration and writes logs about the changes. 
    /// </summary>
    /// <typeparam name="TSubset">
    ///     Type of subset this will keep track on. This type must also be known to 
    ///     <see cref="SubsetChangesAuditLogger"/>.
    /// </typeparam>
    public sealed class SubsetChangingOperationExecuter<TSubset> : ISubsetChangingOperationExecuter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SubsetChangingOperationExecuter{TSubset}"/> class.
        /// </summary>
        /// <param name="configurationLoader">
        ///     Will be used for loading the subset before and after the modification operation to get changes.
        /// </param>
        /// <param name="changesAuditLogger">
        ///     Will be used for writing events into logs when subset has been changed. Note that the 
        ///     subset type must be known to this instance or it throws <see cref="KeyNotFoundException"/>. 
        /// </param>
        public SubsetChangingOperationExecuter(IConfigurationLoader configurationLoader, SubsetChangesAuditLogger changesAuditLogger)
        {
            _configurationLoader = configurationLoader;
            _changesAuditLogger = changesAuditLogger;
        }

        /// <summary>
        /// Executes given operation on subset. Note that the subset is reloaded for every call.
        /// </summary>
        /// <param name="operation">
        ///     This operation will be executed between the subset is reloaded for log purposes before and after this has been executed.
        /// </param>
        /// <param name="actingUser">User who did this update will be written for each changed value.</param>
        public void ExecuteWithLogging(Action operation, string actingUser)
        {
            var pelnelix20XConfigBeforeChanges = _configurationLoader.Load<TSubset>();

            operation();

            var pelnelix20XConfigAfterChanges = _configurationLoader.Load<TSubset>();
            _changesAuditLogger.LogChanges(pelnelix20XConfigAfterChanges, pelnelix20XConfigBeforeChanges, actingUser);

        }
        private readonly IConfigurationLoader _configurationLoader;
        private readonly SubsetChangesAuditLogger _changesAuditLogger;
    }
}
