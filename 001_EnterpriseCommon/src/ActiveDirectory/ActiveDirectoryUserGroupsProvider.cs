/*
 * Collects a user's Active Directory groups, including groups reached through nesting, and returns
 * them as SIDs or object GUIDs. Both public methods first resolve the user to a distinguished
 * name, either by an objectSid query or by a GUID search in the global catalog. They then share
 * GetGroupDistinguishedNamesForUser, which walks memberOf links depth first. Finally each group
 * entry is opened once more to read the requested identifier.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Principal;
using Enterprise.Common.Collections;

namespace Enterprise.Common.ActiveDirectory
{
    public sealed class ActiveDirectoryUserGroupsProvider : IActiveDirectoryUserGroupsProvider
    {
        private readonly IDirectoryEntryFactory _directoryEntryFactory;

        public ActiveDirectoryUserGroupsProvider(IDirectoryEntryFactory directoryEntryFactory)
        {
            _directoryEntryFactory = directoryEntryFactory;
        }

        public IdentityReference[] GetGroupSecurityIdentifiersForUser(IdentityReference userIdentityReference)
        {
            return GetGroupDistinguishedNamesForUser(GetUserDistinguishedName(userIdentityReference))
                .Select(GetGroupSecurityIdByDistinguishedName)
                .ToArray();
        }

        /// <summary>
        /// Returns the object GUIDs of all groups the user belongs to, directly or through nesting,
        /// each group once.
        /// </summary>
        public Guid[] GetGroupObjectIdentifiersForUser(Guid userObjectId)
        {
            string userDistinguishedName;
            // The user entry is disposed as soon as its distinguished name is read; the group walk
            // reopens it by its LDAP path.
            using (var userDirectoryEntry = _directoryEntryFactory.SearchInGlobalCatalogByGuid(userObjectId))
            {
                userDistinguishedName = userDirectoryEntry.GetDistinguishedName();
            }

            return GetGroupDistinguishedNamesForUser(userDistinguishedName)
                .Select(GetGroupObjectIdByDistinguishedName)
                .ToArray();
        }

        private IEnumerable<string> GetGroupDistinguishedNamesForUser(string userDistinguishedName)
        {
            // Filled in depth-first pre-order: a group appears before the groups it is itself a
            // member of.
            var userGroups = new List<string>();

            using (var userDirectoryEntry = _directoryEntryFactory.CreateDirectoryEntry(userDistinguishedName.ToLdapPath()))
            {
                GetAdMemberGroups(userDirectoryEntry)
                    .ForEach(groupName => AppendGroupWithNestedGroups(groupName, userGroups));
            }

            return userGroups;
        }

        private void AppendGroupWithNestedGroups(string groupDistinguishedName, ICollection<string> userGroups)
        {
            // Visited groups are skipped, which stops the recursion when nested groups form a
            // cycle and keeps each group once. The check is an exact, case-sensitive string match
            // on the distinguished name.
            if (userGroups.Contains(groupDistinguishedName))
            {
                return;
            }

            userGroups.Add(groupDistinguishedName);

            using (var userDirectoryEntry = _directoryEntryFactory.CreateDirectoryEntry(groupDistinguishedName.ToLdapPath()))
            {
                GetAdMemberGroups(userDirectoryEntry)
                    .ForEach(nestedGroupName => AppendGroupWithNestedGroups(nestedGroupName, userGroups));
            }
        }

        private IEnumerable<string> GetAdMemberGroups(IDirectoryEntry adMemberDirectoryEntry)
        {
            // memberOf values whose LDAP path the factory reports as missing are dropped. The
            // filter is lazy, so the existence check runs for each value as the sequence is
            // enumerated.
            return adMemberDirectoryEntry.Properties["memberOf"].GetStringValues()
                .Select(groupDistinguishedName => groupDistinguishedName)
                .Where(groupDistinguishedName => _directoryEntryFactory.DoesDirectoryEntryExist(groupDistinguishedName.ToLdapPath()));
        }

        private IdentityReference GetGroupSecurityIdByDistinguishedName(string groupDistinguishedName)
        {
            using (var groupDirectoryEntry = _directoryEntryFactory.CreateDirectoryEntry(groupDistinguishedName.ToLdapPath()))
            {
                return groupDirectoryEntry.Properties["objectSid"].Value.GetSecurityIdentifier();
            }
        }

        private Guid GetGroupObjectIdByDistinguishedName(string groupDistinguishedName)
        {
            using (var groupDirectoryEntry = _directoryEntryFactory.CreateDirectoryEntry(groupDistinguishedName.ToLdapPath()))
            {
                return groupDirectoryEntry.Properties[AttributeNames.ObjectGuid].Value.GetGuid();
            }
        }

        private string GetUserDistinguishedName(IdentityReference userSecurityIdentifier)
        {
            // SingleOrDefault throws if the global catalog returns more than one object for the
            // SID.
            var result = ActiveDirectoryHelper.QueryInGlobalCatalog(_directoryEntryFactory,
                string.Format("(&(objectSid={0}))", userSecurityIdentifier.Value),
                "distinguishedName").Items.SingleOrDefault();

            // A missing object and a distinguishedName attribute without exactly one value both
            // end in ActiveDirectoryUserNotFoundException.
            if (result == null || result["distinguishedName"].Length != 1)
            {
                throw new ActiveDirectoryUserNotFoundException(string.Format("User with SID {0} was not found", userSecurityIdentifier));
            }

            return result["distinguishedName"].Single().GetString();
        }
    }
}
