/*
 * Reads a group's "member" attribute to get its member distinguished names, binds a directory
 * entry for each one through the base class, keeps only users and groups, and returns the
 * requested attributes of each member as a QueryResult.
 */
using System.Collections.Generic;
using System.Linq;
using Enterprise.Common.Collections;
using Enterprise.Common.Logging;

namespace Enterprise.Common.ActiveDirectory
{
	public sealed class ActiveDirectoryGroupMembersDataProvider : ActiveDirectoryGroupMembersDataProviderBase
	{
		public ActiveDirectoryGroupMembersDataProvider(
			IComponentLogger<ActiveDirectoryLoggerEventType> logger,
			IDirectoryEntryFactory directoryEntryFactory)
			: base(logger, directoryEntryFactory)
		{
		}

		protected override QueryResult GetGroupMembers(string distinguishedName, string[] membersAttributesToLoad)
		{
			using (IDirectoryEntry groupEntry = CreateDirectoryEntry(distinguishedName))
			using (var disposableCollection = GetGroupMembers(groupEntry)
					.Select(CreateDirectoryEntry)
					.ToDisposableCollection())
			{
				// ToArray forces every member's properties to be read before the using blocks
				// dispose the group entry and the member entries.
				return new QueryResult(disposableCollection
						.Where(IsUserOrGroup)
						.Select(groupMember => GetProperties(membersAttributesToLoad, groupMember))
						.ToArray());
			}
		}

		private IEnumerable<string> GetGroupMembers(IDirectoryEntry directoryEntry)
		{
			return directoryEntry
					.Properties["member"]
					.Values.Select(value => value.GetString());
		}
	}
}
