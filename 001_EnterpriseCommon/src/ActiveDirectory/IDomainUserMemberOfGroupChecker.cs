/*
 * Contract for asking whether a user, given by security identifier, belongs to a named group.
 */
using System.Security.Principal;

namespace Enterprise.Common.ActiveDirectory
{
    public interface IDomainUserMemberOfGroupChecker
    {
        bool IsUserMemberOfGroup(SecurityIdentifier userSecurityIdentifier, string groupName);
    }
}
