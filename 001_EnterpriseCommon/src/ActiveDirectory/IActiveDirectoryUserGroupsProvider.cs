/*
 * Declares how to look up a user's groups, by identity reference or by object GUID, and adds an
 * extension that returns one combined array.
 */
using System;
using System.Linq;
using System.Security.Principal;
using Enterprise.Common.Collections;

namespace Enterprise.Common.ActiveDirectory
{
    public interface IActiveDirectoryUserGroupsProvider
    {
        IdentityReference[] GetGroupSecurityIdentifiersForUser(IdentityReference userSecurityIdentifier);
        Guid[] GetGroupObjectIdentifiersForUser(Guid userObjectId);
    }

    public static class ActiveDirectoryUserGroupsProviderExtensions
    {
        public static Guid[] GetUserAndHisGroupGuids(this IActiveDirectoryUserGroupsProvider provider, Guid userObjectGuid)
        {
            // Concat puts the user's own GUID after the provider's group GUIDs, so the array
            // covers both.
            return provider.GetGroupObjectIdentifiersForUser(userObjectGuid).Concat(userObjectGuid.Yield()).ToArray();
        }
    }
}
