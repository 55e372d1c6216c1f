/*
 * Lists a group's members through System.DirectoryServices.AccountManagement and returns them as a
 * QueryResult. The override resolves member distinguished names lazily and opens a directory entry
 * for each with the base class's CreateDirectoryEntry. It keeps the entries that pass the base
 * IsUserOrGroup check and copies the requested attributes out of them with GetProperties.
 */
using System;
using System.Collections.Generic;
using System.DirectoryServices.AccountManagement;
using System.DirectoryServices.ActiveDirectory;
using System.Linq;
using Enterprise.Common.Collections;
using Enterprise.Common.Logging;

namespace Enterprise.Common.ActiveDirectory
{
    public sealed class PrincipalContextActiveDirectoryGroupMembersDataProvider
        : ActiveDirectoryGroupMembersDataProviderBase
    {
        public PrincipalContextActiveDirectoryGroupMembersDataProvider(IComponentLogger<ActiveDirectoryLoggerEventType> logger, IDirectoryEntryFactory directoryEntryFactory)
            : base(logger, directoryEntryFactory)
        {
        }

        protected override QueryResult GetGroupMembers(string distinguishedName, string[] membersAttributesToLoad)
        {
            // Every entry opened from a member name sits in one disposable collection that is
            // released when the using block ends. ToArray copies the properties into plain
            // dictionaries before that disposal happens.
            using (var directoryEntries = GetGroupMembers(distinguishedName).Select(CreateDirectoryEntry).ToDisposableCollection())
            {
                var items = directoryEntries
                    .Where(IsUserOrGroup)
                    .Select(groupMember => GetProperties(membersAttributesToLoad, groupMember))
                    .ToArray();

                return new QueryResult(items);
            }
        }

        /// <summary>
        /// Iterator: nothing runs until enumeration starts. The domain, context, group and member
        /// objects stay open until enumeration finishes or the enumerator is disposed. The current
        /// domain's name selects the context, and the distinguished name identifies the group.
        /// </summary>
        private IEnumerable<string> GetGroupMembers(string distinguishedName)
        {
            using (var domain = Domain.GetCurrentDomain())
            using (var ctx = new PrincipalContext(ContextType.Domain, domain.Name))
            using (var group = GroupPrincipal.FindByIdentity(ctx, distinguishedName))
            {
                // An unknown group yields an empty sequence, which ends as an empty QueryResult
                // rather than an error.
                if (group == null)
                {
                    yield break;
                }

                using (var groupMembers = group.GetMembers())
                {
                    foreach (var groupMember in groupMembers)
                    {
                        // Each member principal is disposed right after its distinguished name is
                        // yielded, that is, when the consumer asks for the next item.
                        using (groupMember)
                        {
                            yield return groupMember.DistinguishedName;
                        }
                    }
                }
            }
        }

        private static readonly Lazy<string[]> EmptyStringArray = new Lazy<string[]>(() => new string[0]);
    }
}
