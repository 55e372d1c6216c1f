/*
 * Base for loaders of a group's raw member data. TryGetGroupMembers first resolves the group's
 * distinguished name through a global catalog lookup by GUID, then hands it to the derived class's
 * GetGroupMembers together with the attribute names to load. Derived classes open member entries
 * through CreateDirectoryEntry, which uses the same factory, and use IsUserOrGroup and
 * GetProperties to filter and project those entries.
 */
using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.Linq;
using System.Runtime.InteropServices;

using Enterprise.Common.Logging;


namespace Enterprise.Common.ActiveDirectory
{
    public abstract class ActiveDirectoryGroupMembersDataProviderBase : IGroupMembersDataProvider
	{
		private readonly IDirectoryEntryFactory _directoryEntryFactory;
        private readonly IComponentLogger<ActiveDirectoryLoggerEventType> _logger;

	    protected ActiveDirectoryGroupMembersDataProviderBase(
            IComponentLogger<ActiveDirectoryLoggerEventType> logger, 
            IDirectoryEntryFactory directoryEntryFactory)
		{
		    _logger = logger;
		    _directoryEntryFactory = directoryEntryFactory;
		}

		public bool TryGetGroupMembers(Guid groupGuid, string[] membersAttributesToLoad, out QueryResult groupMembers)
		{
			try
			{
                groupMembers = GetGroupMembers(GetGroupDistinguishedName(groupGuid), membersAttributesToLoad);
			    return true;
			}
			catch (DirectoryServicesCOMException e)
			{
			    // DirectoryServicesCOMException derives from COMException, so its catch must come
			    // first. Only it is turned into a false result with QueryResult.Empty; any other
			    // COMException, including one from the distinguished-name lookup, is logged and
			    // rethrown.
			    _logger.Write(
                    string.Format("Error processing AD group with guid = '{0}', error is '{1}'", groupGuid, e.ExtendedErrorMessage),
                    ActiveDirectoryLoggerEventType.ProcessingError);
				groupMembers = QueryResult.Empty;
				return false;
			}
			catch (COMException e)
			{
			    _logger.Write(
                    string.Format("Error processing AD group with guid = '{0}', error is '{1}'", groupGuid, e.Message),
                    ActiveDirectoryLoggerEventType.ProcessingError);
                throw;
			}
		}


        protected static bool IsUserOrGroup(IDirectoryEntry directoryEntry)
        {
            // Matching is exact and case-sensitive, so an entry whose objectClass holds neither
            // value is rejected.
            var classValues = directoryEntry.Properties["objectClass"].GetStringValues().ToArray();
            return classValues.Contains("user") || classValues.Contains("group");
        }

        protected static Dictionary<string, AdPropertyValue[]> GetProperties(IEnumerable<string> membersAttributesToLoad, IDirectoryEntry directoryEntry)
        {
            // Keys keep the caller's spelling while the lookup uses the lower-cased name; a name
            // listed twice makes ToDictionary throw.
            return membersAttributesToLoad.ToDictionary(
                attribute => attribute, 
                attribute => directoryEntry.Properties[attribute.ToLowerInvariant()].Values.ToArray());
        }

        protected abstract QueryResult GetGroupMembers(string distinguishedName, string[] membersAttributesToLoad);

        protected IDirectoryEntry CreateDirectoryEntry(string memberPath)
        {
            return _directoryEntryFactory.CreateDirectoryEntry(memberPath.ToLdapPath());
        }

        private string GetGroupDistinguishedName(Guid groupGuid)
        {
            // The found entry is disposed as soon as its distinguishedName has been read.
            using (IDirectoryEntry entry = _directoryEntryFactory.SearchInGlobalCatalogByGuid(groupGuid))
            {
                return entry.Properties["distinguishedName"].Value.GetString();
            }
        }
    }
}
