/*
 * Answers whether a user belongs to a named group. It looks the group up by name, requires exactly
 * one match, fetches that group's members by object GUID and compares security identifiers.
 * Ambiguous or missing groups, and users not found, are logged with localized messages and
 * answered with false instead of throwing.
 */
using System;
using System.Linq;
using System.Security.Principal;
using Enterprise.Common.Localizing;
using Enterprise.Common.Logging;

namespace Enterprise.Common.ActiveDirectory
{
    public sealed class DomainUserMemberOfGroupChecker : IDomainUserMemberOfGroupChecker
    {
        public DomainUserMemberOfGroupChecker(
            IDirectoryEntryFactory directoryEntryFactory, 
            IComponentLogger<ActiveDirectoryLoggerEventType> logger,
            IResourceProvider resourceProvider,
            IGroupMembersProvider groupMembersProvider)
        {
            _directoryEntryFactory = directoryEntryFactory;
            _logger = logger;
            _resourceProvider = resourceProvider;
            _groupMembersProvider = groupMembersProvider;
        }

        public bool IsUserMemberOfGroup(SecurityIdentifier userSecurityIdentifier, string groupName)
        {
            ActiveDirectoryObject[] groupsFromDirectory = _directoryEntryFactory.GetGroupsFromAd(groupName);
            // Several groups with the same name make the answer ambiguous, so the check returns
            // false instead of picking one of them.
            if (groupsFromDirectory.Length > 1)
            {
                _logger.Write(
                    EnterpriseResourcesStringsResourceProviderHelper.GetString_ActiveDirectory_SeveralGroupsWereFound(_resourceProvider, groupName),
                    ActiveDirectoryLoggerEventType.SeveralIdenticalGroupsWhereFound);
                return false;
            }
            if (!groupsFromDirectory.Any())
            {
                _logger.Write(
                    EnterpriseResourcesStringsResourceProviderHelper.GetString_ActiveDirectory_GroupWasNotFound(_resourceProvider, groupName),
                    ActiveDirectoryLoggerEventType.GroupWasNotFound);
                return false;
            }
            SecurityIdentifier userSid = userSecurityIdentifier;

            try
            {
                // The local system account is replaced by the current computer's identifier, so a
                // process running as local system is matched through the computer account's group
                // membership.
                if (userSecurityIdentifier.IsWellKnown(WellKnownSidType.LocalSystemSid))
                {
                    userSid = _directoryEntryFactory.GetCurrentComputerFromAd().SecurityIdentifier;
                }

                // Single cannot throw here, because the two checks above leave exactly one group.
                ActiveDirectoryObject[] usersInGroup = _groupMembersProvider.GetGroupUsers(groupsFromDirectory.Single().ObjectGuid);

                return usersInGroup.Any(user => user.SecurityIdentifier == userSid);
            }
            catch (ActiveDirectoryUserNotFoundException)
            {
                // userSid holds the computer's identifier only if the replacement above completed
                // before the exception.
                _logger.Write(
                    EnterpriseResourcesStringsResourceProviderHelper.GetString_ActiveDirectory_UserWasNotFound(_resourceProvider, userSid.Value),
                    ActiveDirectoryLoggerEventType.UserWasNotFound);

                return false;
            }
        }

        private readonly IDirectoryEntryFactory _directoryEntryFactory;
        private readonly IComponentLogger<ActiveDirectoryLoggerEventType> _logger;
        private readonly IResourceProvider _resourceProvider;
        private readonly IGroupMembersProvider _groupMembersProvider;
    }
}
