using System;

namespace Enterprise.Common.ActiveDirectory
{
    /// <summary>
    /// Resolves users in a group identified by GUID.
    /// </summary>
    public interface IGroupMembersProvider
    {
        /// <summary>
        /// Провайдер немного нарушает принципы SOLID... Он ходит внутрь группы пользователей и открывает
        /// DirectoryEntry для каждого из них, но в общем-то это внутренняя деталь реализации...
        /// </summary>
        ActiveDirectoryObject[] GetGroupUsers(Guid groupGuid);
    }
}
