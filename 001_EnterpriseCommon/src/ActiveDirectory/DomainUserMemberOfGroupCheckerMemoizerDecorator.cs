/*
 * Caches membership answers from the wrapped checker per group and user, computing each answer
 * only on its first request. A periodic job started in the constructor swaps in a fresh memoizer
 * every ten minutes, which drops every cached answer, so a directory change shows up within about
 * one period.
 */
using System;
using System.Security.Principal;
using Enterprise.Common.ExtensionAlgorithms;
using Enterprise.Common.Threading;

namespace Enterprise.Common.ActiveDirectory
{
    public sealed class DomainUserMemberOfGroupCheckerMemoizerDecorator : IDomainUserMemberOfGroupChecker
    {
        public DomainUserMemberOfGroupCheckerMemoizerDecorator(
            IDomainUserMemberOfGroupChecker wrappedChecker,
            IDelayedJobExecuter delayedJobExecuter)
        {
            _userInGroupMemoizer = new ConcurrentMemoizer<string, bool>();
            _wrappedChecker = wrappedChecker;

            const int invalidatePeriodMinutes = 10;
            delayedJobExecuter.StartPeriodicJob(TimeSpan.FromMinutes(invalidatePeriodMinutes), InvalidateUserInGroupMemoizer);
        }

        public bool IsUserMemberOfGroup(SecurityIdentifier userSecurityIdentifier, string groupName)
        {
            Func<bool> factory = () => _wrappedChecker.IsUserMemberOfGroup(userSecurityIdentifier, groupName);
            return _userInGroupMemoizer.GetValue(GetUserOfGroupUniqueId(userSecurityIdentifier, groupName), factory);
        }

        private void InvalidateUserInGroupMemoizer()
        {
            // Replacing the field instead of clearing it lets a call already in progress finish
            // against the old instance.
            _userInGroupMemoizer = new ConcurrentMemoizer<string, bool>();
        }

        private static string GetUserOfGroupUniqueId(IdentityReference userSecurityIdentifier, string groupName)
        {
            // The key is plain concatenation, for example group "Admins" and SID "S-1-5-21-1" give
            // "AdminsS-1-5-21-1".
            return groupName + userSecurityIdentifier.Value;
        }

        private ConcurrentMemoizer<string, bool> _userInGroupMemoizer;
        private readonly IDomainUserMemberOfGroupChecker _wrappedChecker;
    }
}
