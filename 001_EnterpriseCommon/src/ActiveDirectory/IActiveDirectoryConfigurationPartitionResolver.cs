/*
 * Exposes the configuration partition path as a string and whether Active Directory can be
 * reached.
 */
using Enterprise.Common.Logging;
using Microsoft.Win32;

namespace Enterprise.Common.ActiveDirectory
{
    public interface IActiveDirectoryConfigurationPartitionResolver
    {
        string ConfigurationPartition { get; }
        bool IsActiveDirectoryAvailable { get; }
    }
}
