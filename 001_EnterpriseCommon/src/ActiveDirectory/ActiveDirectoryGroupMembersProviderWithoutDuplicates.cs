/*
 * Expands a group into its users through every nested group and returns each distinguished name
 * once.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Enterprise.Common.Collections;

namespace Enterprise.Common.ActiveDirectory
{
    // Пользователи считаются различными независимо от конкретного
    // домена, в котором они находятся, - только лексическое равенство DN.
    public sealed class ActiveDirectoryGroupMembersProviderWithoutDuplicates : ActiveDirectoryGroupMembersProviderBase
    {
        public ActiveDirectoryGroupMembersProviderWithoutDuplicates(IGroupMembersDataProvider groupMembersDataProvider)
            : base(groupMembersDataProvider)
	    {
        }

        public override ActiveDirectoryObject[] GetGroupUsers(Guid groupGuid)
        {
	        // Holds the visited group GUIDs; checking them before expanding stops cycles such as
	        // G1 containing G2 containing G1.
	        var processedGroups = new List<Guid>();
	        // Keyed by distinguished name with the default ordinal, case-sensitive comparer, so
	        // names that differ only in case stay separate; the first object seen for a name is
	        // kept.
	        var groupUsers = new Dictionary<string, ActiveDirectoryObject>();
            AppendAdObjectWithMembers(groupGuid, groupUsers, processedGroups);
	        // Dictionary enumeration order is not defined, so callers should not rely on the order
	        // of members.
	        return groupUsers.Values.ToArray();
        }

	    private void AppendAdObjectWithMembers(Guid groupGuid, IDictionary<string, ActiveDirectoryObject> groupUsers, ICollection<Guid> processedGroups)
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
			    else if (!groupUsers.ContainsKey(adObject.DistinguishedName))
			    {
				    groupUsers.Add(adObject.DistinguishedName, adObject);
			    }
		    }
	    }
    }
}
