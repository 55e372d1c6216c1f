/*
 * Adds the services partition, the current domain path and a partition lookup by domain name to
 * the configuration resolver.
 */
namespace Enterprise.Common.ActiveDirectory
{
    public interface IActiveDirectoryPartitionResolver : IActiveDirectoryConfigurationPartitionResolver
    {
        string ServicesPartition { get; }

        string CurrentDomainPath { get; }
        string GetDomainPartition(string domainName);
    }
}
