/*
 * Try-pattern lookup of the requested member attributes for the group with a given GUID.
 */
using System;

namespace Enterprise.Common.ActiveDirectory
{
    public interface IGroupMembersDataProvider
    {
        bool TryGetGroupMembers(Guid groupGuid, string[] membersAttributesToLoad, out QueryResult groupMembers);
    }
}
