/*
 * Helpers for directory queries. They escape values for LDAP filters, run Find on an entry at a
 * partition, global catalog or current-domain path, handle SMTP address prefixes, check that a
 * domain controller responds, and list an entry's access rules. The Query and Find helpers all
 * build a path and end in FindByPath.
 */
using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Text;
using Enterprise.Common.Logging;

namespace Enterprise.Common.ActiveDirectory
{
	public static class ActiveDirectoryHelper
	{
	    private const string LdapTestPath = @"LDAP://RootDSE";
		private const string PrimarySmtpPrefix = "SMTP:";
		private const string SmtpPrefix = "smtp:";

        /// <summary>
        /// Escapes backslash, asterisk, parentheses, NUL and '/' as a backslash followed by two hex
        /// digits; for example, a*(b) becomes a\2a\28b\29. Each character is handled once, so a
        /// backslash that was added is never escaped again. A null string throws when it is
        /// enumerated.
        /// </summary>
        public static string EscapeLdapString(this string ldapString)
        {
            var escapedStringBuilder = new StringBuilder();
            foreach (var currentChar in ldapString)
            {
                switch (currentChar)
                {
                    case '\\':
                        escapedStringBuilder.Append(@"\5c");
                        // continue skips the plain append after the switch.
                        continue;
                    case '*':
                        escapedStringBuilder.Append(@"\2a");
                        continue;
                    case '(':
                        escapedStringBuilder.Append(@"\28");
                        continue;
                    case ')':
                        escapedStringBuilder.Append(@"\29");
                        continue;
                    case '\0':
                        escapedStringBuilder.Append(@"\00");
                        continue;
                    case '/':
                        escapedStringBuilder.Append(@"\2f");
                        continue;
                }

                escapedStringBuilder.Append(currentChar);
            }

            return escapedStringBuilder.ToString();
        }

		public static QueryResult FindInServicePartition(this IDirectoryEntryFactory directoryEntryFactory, string query, string[] attributesToLoad, IActiveDirectoryPartitionResolver activeDirectoryPathResolver)
		{
			return directoryEntryFactory.FindByPath(activeDirectoryPathResolver.ServicesPartition.ToLdapPath(), query, attributesToLoad);
		}

		public static QueryResult QueryInSpecifiedDomain(this IDirectoryEntryFactory directoryEntryFactory, IActiveDirectoryPartitionResolver adPartitionResolver, string query, string[] attributesToLoad, string domain)
		{
			return directoryEntryFactory.FindByPath("LDAP://" + adPartitionResolver.GetDomainPartition(domain), query, attributesToLoad);
		}

		public static QueryResult QueryInGlobalCatalog(this IDirectoryEntryFactory directoryEntryFactory, string query, params string[] attributesToLoad)
		{
			// Searches the global catalog rather than a single domain partition.
			return directoryEntryFactory.FindByPath("GC:", query, attributesToLoad);
		}

		public static QueryResult QueryInCurrentDomain(this IDirectoryEntryFactory directoryEntryFactory, IActiveDirectoryPartitionResolver activeDirectoryPathResolver, string query, string[] attributesToLoad)
		{
			return directoryEntryFactory.FindByPath("LDAP://" + activeDirectoryPathResolver.CurrentDomainPath, query, attributesToLoad);
		}

		public static bool HasSmtpPrefix(this string address)
		{
			// Case-insensitive, so it also matches the primary SMTP: prefix; HasPrimarySmtpPrefix
			// matches only the upper-case form.
			return address.StartsWith(SmtpPrefix, StringComparison.OrdinalIgnoreCase);
		}

	    public static bool HasPrimarySmtpPrefix(this string address)
		{
			return address.StartsWith(PrimarySmtpPrefix, StringComparison.Ordinal);
		}

		public static string RemoveSmtpPrefix(this string address)
		{
			// There is no prefix check: it always drops five characters, which fits either prefix,
			// and it throws for a shorter string.
			return address.Remove(0, SmtpPrefix.Length);
		}

		public static string RemovePrimarySmtpPrefix(this string address)
		{
			return address.Remove(0, PrimarySmtpPrefix.Length);
		}

	    public static QueryResult FindByPath(this IDirectoryEntryFactory directoryEntryFactory, string path, string query, string[] attributesToLoad)
		{
			// The entry is disposed when Find returns.
			using (var entry = directoryEntryFactory.CreateDirectoryEntry(path))
			{
				return entry.Find(query, attributesToLoad);
			}
		}

        public static bool IsDcAvailable(ILdapDcResolver dcResolver, Logging.IComponentLogger logger)
        {
            try
            {
                string dc;
                // Resolving the RootDSE path is the availability test; the resolved controller is
                // discarded.
                return dcResolver.TryResolveDc(LdapTestPath, out dc);
            }
            catch (COMException e)
            {
                // Only a COMException is treated as unavailable; other exceptions propagate.
                logger.WriteInformation(e);
                return false;
            }
        }

        public static IEnumerable<ActiveDirectoryAccessRule> GetPermissions(this System.DirectoryServices.DirectoryEntry entry)
        {
            if (entry.ObjectSecurity == null)
            {
                return new ActiveDirectoryAccessRule[0];
            }

            // Includes both explicit and inherited rules, with identities given as NTAccount
            // names.
            var rules = entry.ObjectSecurity.GetAccessRules(true, true, typeof(NTAccount));
            return rules.Cast<ActiveDirectoryAccessRule>();
        }
    }
}
