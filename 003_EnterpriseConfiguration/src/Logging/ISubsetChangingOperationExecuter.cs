using System;

namespace Enterprise.Configuration.Logging
{
    /// <summary>
    ///     Service which runs operations which are suposed to change subset and logs these changes
    /// </summary>
    public interface ISubsetChangingOperationExecuter
    {
        /// <summary>
        /// Executes provided operation which is supposed to change configuration subset. Any changes will be logged using <c>SubsetChangesAuditLogger</c>.
        /// </summary>
        /// <param name="operation">Encapsulates an operation which is supposed to change configuration subset.</param>
        /// <param name="actingUser">The acting user, useful for logging.</param>
        void ExecuteWithLogging(Action operation, string actingUser);
    }
}
