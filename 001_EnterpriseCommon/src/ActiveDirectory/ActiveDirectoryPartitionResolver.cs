/*
 * Finds and caches the Active Directory naming contexts this process works with. The first read of
 * any property runs Initialize through the OnceDoer. Initialize checks the configuration partition
 * through the directory entry factory and, only if that succeeds, reads the current domain's
 * distinguished name, then fills all four cached fields. When either check fails, the fields fall
 * back to "CN=Services" and empty strings, and IsActiveDirectoryAvailable is false. Domain
 * partitions are looked up separately for each domain name and handed to a memoizer.
 */
using System;
using System.DirectoryServices.ActiveDirectory;
using System.Linq;
using Enterprise.Common.Collections;
using Enterprise.Common.ExtensionAlgorithms;
using Enterprise.Common.Logging;
using Enterprise.Common.Threading;

namespace Enterprise.Common.ActiveDirectory
{
    public sealed class ActiveDirectoryPartitionResolver : IActiveDirectoryPartitionResolver, IActiveDirectoryConfigurationPartitionResolver
    {
        private readonly OnceDoer _initializer = new OnceDoer();
        private string _configurationPartition;
        private string _servicesPartition;
        private string _currentDomainPath;
        private bool _isActiveDirectoryAvailable;
        private readonly IDirectoryEntryFactory _directoryEntryFactory;
        private readonly IComponentLogger _logger;
        /// <summary>
        /// Keyed by domain name; holds the defaultNamingContext found for that domain.
        /// </summary>
        private readonly ConcurrentMemoizer<string, string> _domainPartitionsMemoizer;

        public ActiveDirectoryPartitionResolver(IDirectoryEntryFactory directoryEntryFactory, IComponentLogger logger)
        {
            _directoryEntryFactory = directoryEntryFactory;
            _logger = logger;
            _domainPartitionsMemoizer = new ConcurrentMemoizer<string, string>();
        }

        public string ConfigurationPartition
        {
            get
            {
                Initialize();
                return _configurationPartition;
            }
        }

        public string ServicesPartition
        {
            get
            {
                Initialize();
                return _servicesPartition;
            }
        }

        public string CurrentDomainPath
        {
            get
            {
                Initialize();
                return _currentDomainPath;
            }
        }

        public bool IsActiveDirectoryAvailable
        {
            get
            {
                Initialize();
                return _isActiveDirectoryAvailable;
            }
        }

        public string GetDomainPartition(string domainName)
        {
            return _domainPartitionsMemoizer.GetValue(domainName,
                delegate
                    {
                        return _directoryEntryFactory.GetPartition("LDAP://" + domainName + "/RootDSE", "defaultNamingContext");
                    });
        }

        private void Initialize()
        {
            _initializer.DoOnce(delegate
                                    {
                                        string currentDomainPath = string.Empty;
                                        // The && short-circuits, so the current domain is not
                                        // queried when the configuration partition check fails,
                                        // and currentDomainPath keeps its empty default.
                                        _isActiveDirectoryAvailable = _directoryEntryFactory.CheckConfigurationPartitionAvailability(_logger)
                                                                      && TryGetCurrentDomainPath(out currentDomainPath);

                                        if (!IsActiveDirectoryAvailable)
                                        {
                                            // These fallback values apply without a directory:
                                            // callers get "CN=Services" for the services partition
                                            // and empty strings for the rest.
                                            _servicesPartition = "CN=Services";
                                            _configurationPartition = string.Empty;
                                            _currentDomainPath = string.Empty;
                                        }
                                        else
                                        {
                                            _currentDomainPath = currentDomainPath;
                                            _servicesPartition = _directoryEntryFactory.GetServicesPartition();
                                            _configurationPartition = _directoryEntryFactory.GetConfigurationPartition();
                                        }
                                    });
        }

        private bool TryGetCurrentDomainPath(out string currentDomainPath)
        {
            try
            {
                using (var currentDomain = Domain.GetCurrentDomain())
                {
                    using (var directoryEntry = currentDomain.GetDirectoryEntry())
                    {
                        // Logging the entry's path and property names has its own try block, so a
                        // failure there is only logged and the distinguished name is still read.
                        try
                        {
                            _logger.WriteInformation("directoryEntry path: " + directoryEntry.Path);
                            _logger.WriteInformation("directoryEntry property name: " + directoryEntry.Properties.PropertyNames.Cast<string>().JoinToString(", "));
                        }
                        catch (Exception exception)
                        {
                            _logger.WriteException(exception);
                        }

                        // The domain path counts as found only when the distinguishedName value
                        // passes IsNotBlank.
                        currentDomainPath = directoryEntry.Properties["distinguishedName"].Value.ToString();
                        return currentDomainPath.IsNotBlank();
                    }
                }
            }
            catch (ActiveDirectoryOperationException e)
            {
                // Only ActiveDirectoryOperationException is caught; it is logged as information
                // and reported as an unavailable directory, while any other exception propagates
                // to Initialize.
                _logger.WriteInformation("An exception occurred when getting current domain path. " + ExceptionHandling.ConvertToString(e));
                currentDomainPath = string.Empty;
                return false;
            }
        }
    }
}
