/*
 * Turns a directory query result into manager details for derived user providers. The result's
 * manager attribute is converted to an LDAP path, that entry is opened through the injected
 * factory, and its display or common name plus its e-mail or name become a ManagerInfo. A result
 * without a manager yields the shared empty instance.
 */
using System.Collections.Generic;
using Enterprise.Common.Aspects;

namespace Enterprise.Common.ActiveDirectory
{
    public abstract class ActiveDirectoryUserProviderBase
    {
        protected ActiveDirectoryUserProviderBase(IDirectoryEntryFactory directoryEntryFactory)
        {
            EntryFactory = directoryEntryFactory;
        }

        protected ManagerInfo GetManagerInfoByQueryResult(IDictionary<string, AdPropertyValue[]> queryResult)
        {
            string managerLocation = queryResult.GetStringAttribute("manager", string.Empty);

            // Because the default is an empty string, a missing attribute and an empty one are
            // treated alike, and neither triggers a directory lookup.
            if (managerLocation == string.Empty)
            {
                return ManagerInfo.Empty;
            }

            string managerLdapPath = ADsPathUtilities.ToLdapPath(managerLocation);
            // The using block disposes the manager entry once its name and address have been read.
            using (IDirectoryEntry managerDirectoryEntry = EntryFactory.CreateDirectoryEntry(managerLdapPath))
            {
                string managerDisplayName = managerDirectoryEntry.GetEntryDisplayOrCommonName();
                string managerMailAddress = managerDirectoryEntry.GetEmailAddressOrName();
                var manager = new ManagerInfo(managerDisplayName, managerMailAddress);
                return manager;
            }
        }

        protected IDirectoryEntryFactory EntryFactory { get; private set; }
    }

    public sealed class ManagerInfo
    {
        public ManagerInfo(string name, string address)
        {
            Name = name;
            Address = address;
        }

        public string Name { get; private set; }

        public string Address { get; private set; }

        public static readonly ManagerInfo Empty = new ManagerInfo(string.Empty, string.Empty);
    }
}
