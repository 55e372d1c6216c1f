/*
 * Reports whether a domain group exists by asking the factory for groups matching the name.
 */
namespace Enterprise.Common.ActiveDirectory
{
	using System.DirectoryServices;
	using System.Linq;

	/// <summary>
	/// Вспомогательный класс, для операций работы с доменом.
	/// </summary>
	public static class ActiveDirectoryGroupHelper
	{
		/// <summary>
		/// Проверка существования группы в домене.
		/// </summary>
		public static bool IsGroupExist(IDirectoryEntryFactory directoryEntryFactory, string groupName)
		{
			// True when at least one entry comes back; an empty result gives false.
			var groupsInfo = directoryEntryFactory.GetGroupsFromAd(groupName);
			return groupsInfo.Any();
		}
	}
}
