/*
 * Shared base for providers that expand a group into its user members: derived classes implement
 * GetGroupUsers on top of GetGroupMembers, which loads one level of members through the data
 * provider.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Enterprise.Common.ActiveDirectory
{
	public abstract class ActiveDirectoryGroupMembersProviderBase : IGroupMembersProvider
	{
		private readonly IGroupMembersDataProvider _groupMembersDataProvider;

		protected ActiveDirectoryGroupMembersProviderBase(IGroupMembersDataProvider groupMembersDataProvider)
		{
			_groupMembersDataProvider = groupMembersDataProvider;
		}

		protected IEnumerable<ActiveDirectoryObject> GetGroupMembers(Guid groupGuid)
		{
			QueryResult queryResult;
			// A failed lookup yields an empty array, so that group adds no members instead of
			// aborting the whole traversal.
			return _groupMembersDataProvider.TryGetGroupMembers(groupGuid, QueryResultExtensions.ActiveDirectoryObjectAttributes, out queryResult) ?
			       queryResult.Items.Select(item => item.GetActiveDirectoryObject()).ToArray() : 
			       new ActiveDirectoryObject[0];
		}

		public abstract ActiveDirectoryObject[] GetGroupUsers(Guid groupGuid);
	}
}
