/*
 * Decides whether a security identifier may access a settings type at the given minimum
 * SubsetAccessLevel or above.
 */
namespace Enterprise.Configuration.Transport
{
    using System;
    using System.Security.Principal;
    using Enterprise.Configuration.SubsetTraits;

    public interface ISubsetAccessPermissionsChecker
    {
        bool IsAccessPermitted(Type settingType, SecurityIdentifier sid, SubsetAccessLevel minimumRequiredAccessLevel);
    }
}
