using System.ServiceModel;
using Enterprise.Common.Logging;

namespace Enterprise.Common
{
    /// <summary>
    /// Получатель информации о процессе установки.
    /// Удаленный метод (через WCF).
    /// </summary>
    [ServiceContract]
    public interface IInstallationProgressConsumer
    {
        /// <summary>
        /// WCF operation; a default value on a parameter is not carried in the service contract, so
        /// remote clients must pass forceShow themselves.
        /// </summary>
        [OperationContract]
        void LogMessage(string message, EventSeverity severity, bool forceShow = false);

        /// <summary>
        /// Lets the installer poll whether the user has cancelled.
        /// </summary>
        [OperationContract]
        bool IsInstallationInterrupted();
    }
}
