/*
 * Finds the sAMAccountName of each person user in the current domain that has a given service
 * principal name. It returns an empty list when the domain lookup fails with
 * ActiveDirectoryOperationException.
 */
using System;
using System.Collections.Generic;
using System.DirectoryServices.ActiveDirectory;
using System.Linq;

using Enterprise.Common.Logging;

namespace Enterprise.Common.ActiveDirectory
{
	public class ActiveDirectoryUsersProvider
	{
		private const string SamAccountNamePropertyName = "samAccountName";

		private readonly IComponentLogger _logger;

		public ActiveDirectoryUsersProvider(IComponentLogger logger)
		{
            _logger = logger;
		}

        public IReadOnlyCollection<string> GetSpnAccountsNames(string servicePrincipalName)
        {
            try
            {
                using (var domain = Domain.GetCurrentDomain())
                using (var domainEntry = domain.GetDirectoryEntry())
                using (var searcher = new System.DirectoryServices.DirectorySearcher(domainEntry))
                {
                    // A null name is searched as empty, and the value is escaped so that
                    // characters such as * or parentheses cannot change the filter.
                    searcher.Filter = "(&(objectClass=user)(objectCategory=person)(servicePrincipalName=" + (servicePrincipalName ?? string.Empty).EscapeLdapString() + "))";
                    searcher.PropertiesToLoad.Add(SamAccountNamePropertyName);
                    using (var searchResults = searcher.FindAll())
                    {
                        // Results without the attribute are skipped and only its first value is
                        // taken; ToArray runs before the result collection is disposed.
                        return (from System.DirectoryServices.SearchResult searchResult in searchResults
                                where searchResult.Properties.Contains(SamAccountNamePropertyName)
                                select searchResult.Properties[SamAccountNamePropertyName][0].ToString()).ToArray();
                    }
                }
            }
            catch (ActiveDirectoryOperationException e)
            {
                // Exceptions of any other type propagate to the caller.
                _logger.WriteInformation("An exception occurred when getting spn accounts. " + ExceptionHandling.ConvertToString(e));
                return new string[0];
            }
        }
    }
}
