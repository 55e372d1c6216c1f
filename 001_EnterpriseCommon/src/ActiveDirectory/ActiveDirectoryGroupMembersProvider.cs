/*
 * Expands a group into all its users through nested groups and keeps duplicates; each group is
 * still expanded only once.
 */
using System;
using System.Collections.Generic;

namespace Enterprise.Common.ActiveDirectory
{
	public sealed class ActiveDirectoryGroupMembersProvider : ActiveDirectoryGroupMembersProviderBase
	{
		public ActiveDirectoryGroupMembersProvider(IGroupMembersDataProvider groupMembersDataProvider)
			: base(groupMembersDataProvider)
		{
		}

		public override ActiveDirectoryObject[] GetGroupUsers(Guid groupGuid)
		{
			var processedGroups = new List<Guid>();
			var groupUsers = new List<ActiveDirectoryObject>();
			AppendAdObjectWithMembers(groupGuid, groupUsers, processedGroups);
            return groupUsers.ToArray();
		}

        private void AppendAdObjectWithMembers(Guid groupGuid, ICollection<ActiveDirectoryObject> groupUsers, ICollection<Guid> processedGroups)
        {
			if (processedGroups.Contains(groupGuid))
			{
				return;
			}

			processedGroups.Add(groupGuid);

            foreach (var adObject in GetGroupMembers(groupGuid))
            {
                if (adObject.IsGroup)
                {
                    AppendAdObjectWithMembers(adObject.ObjectGuid, groupUsers, processedGroups);
                }
                else
                {
                    // There is no check for repeats. If G1 holds U and G2, and G2 holds U and G1,
                    // the result is U twice, and the second visit to G1 is skipped.
                    groupUsers.Add(adObject);
                }
            }
        }
    }
}
