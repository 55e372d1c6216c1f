/*
 * Wraps a System.DirectoryServices entry to run paged searches and to edit its access control list
 * in terms of three access levels: None maps to a Deny of GenericAll, ReadOnly to an Allow of
 * GenericRead, and Full to an Allow of GenericAll. SetAccess and RemoveAccess change only the
 * cached security descriptor, limited to the DACL, and the change reaches the directory when
 * CommitChanges is called. Find and CommitChanges run through ExecuteWithExceptionLogging, which
 * logs a failure with the entry's path and rethrows it. Properties and Children wrap the native
 * collections once, in the constructor.
 */
using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.Linq;
using System.Security.AccessControl;
using System.Security.Principal;
using Enterprise.Common.Collections;
using Enterprise.Common.Helpers.FlaggedEnum;
using Enterprise.Common.Logging;

namespace Enterprise.Common.ActiveDirectory
{
    public sealed class DirectoryEntry : IDirectoryEntry
    {
        private readonly System.DirectoryServices.DirectoryEntry _wrappedEntry;
        private readonly IComponentLogger _componentLogger;

        internal DirectoryEntry(System.DirectoryServices.DirectoryEntry directoryEntry, IComponentLogger componentLogger)
        {
            _componentLogger = componentLogger;
            _wrappedEntry = directoryEntry;
            Properties = new PropertyCollection(_wrappedEntry.Properties);
            Children = new ChildrenCollection(_wrappedEntry.Children, _componentLogger);
            // Each wrapper logs its path at verbose level when created, including the children
            // wrapped by ChildrenCollection.
            _componentLogger.WriteVerbose("Opening AD object: " + directoryEntry.Path);
        }

        public string Path
        {
            get { return _wrappedEntry.Path; }
        }

        public string Name
        {
            get { return _wrappedEntry.Name; }
        }

        public IChildrenCollection Children { get; }

        public IPropertyCollection Properties { get; }

        public void Dispose()
        {
            // Disposes the native entry, which the Properties and Children wrappers also read
            // from.
            _wrappedEntry.Dispose();
        }

        public QueryResult Find(string query, string[] attributesToLoad)
        {
            return ExecuteWithExceptionLogging(() =>
                                               {
                                                   _componentLogger.WriteVerbose("Executing AD query. " +
                                                             "Base Path: " + Path + "; " +
                                                             "Query: " + query + "; " +
                                                             "Distinguished name: " + _wrappedEntry.Name);

                                                   // The search is rooted at this entry and loads only
                                                   // the requested attributes.
                                                   using (var directorySearcher = new DirectorySearcher(_wrappedEntry, query, attributesToLoad))
                                                   {
                                                       // A non-zero PageSize makes the searcher fetch
                                                       // results in pages of 1000, so queries whose results
                                                       // exceed the server's size limit still return every
                                                       // match.
                                                       SetClientPageLimitToAvoidServerQueryLimitation(directorySearcher);

                                                       using (var results = directorySearcher.FindAll())
                                                       {
                                                           // Each result becomes a dictionary keyed by the
                                                           // attribute names as the caller spelled them, and a
                                                           // name repeated in attributesToLoad makes
                                                           // ToDictionary throw ArgumentException. ToArray
                                                           // materialises everything before the result
                                                           // collection is disposed.
                                                           var items = results.OfType<SearchResult>()
                                                                              .Select(resultObject => attributesToLoad
                                                                                                          .ToDictionary(attribute => attribute,
                                                                                                                        attribute => GetAttributeValue(resultObject, attribute)))
                                                                              .ToArray();

                                                           LogFoundActiveDirectoryObjects(items);

                                                           return new QueryResult(items);
                                                       }
                                                   }
                                               });
        }

        public void SetAccess(IdentityReference securityIdentifier, ActiveDirectoryAccess access,
                              ActiveDirectorySecurityInheritance inheritance = ActiveDirectorySecurityInheritance.None)
        {
            InitPermissionsIfRequired();
            // Restricting SecurityMasks to Dacl makes the entry read and write only the
            // discretionary ACL, leaving the owner, group and SACL alone.
            _wrappedEntry.Options.SecurityMasks = SecurityMasks.Dacl;

            // Skips the write when an explicit rule already gives this SID the same access level
            // and inheritance. For example, an existing Allow of GenericAll with inheritance None
            // already satisfies a request for Full with None.
            if (!NeedToUpdateRule(securityIdentifier, access, inheritance))
            {
                _componentLogger.WriteInformation("no need to update subsets");
                return;
            }

            var rule = CreateAccessRule(securityIdentifier, access, inheritance);

            _componentLogger.WriteVerbose(string.Format("Setting new rule for {0} to {1} as {2}{3}",
                                                       securityIdentifier, Path, Environment.NewLine, RuleToString(rule)));

            // ResetAccessRule updates only the cached security descriptor; nothing is sent to the
            // directory until CommitChanges.
            _wrappedEntry.ObjectSecurity.ResetAccessRule(rule);
        }

        public void RemoveAccess(IdentityReference securityIdentifier)
        {
            InitPermissionsIfRequired();
            _wrappedEntry.Options.SecurityMasks = SecurityMasks.Dacl;

            _componentLogger.WriteVerbose(string.Format("Removing access for {0} to {1}",
                                      securityIdentifier, Path));

            // Removes only Allow rules for the identity, so any Deny rule remains, including one
            // written by SetAccess with None.
            _wrappedEntry.ObjectSecurity.RemoveAccess(securityIdentifier, AccessControlType.Allow);
        }

        public bool HasExtendedRight(IdentityReference securityIdentifier, Guid extendedRightGuid)
        {
            // Unlike the other security methods, this one does not substitute an empty descriptor.
            // Unreadable security is reported as ActiveDirectoryPermissionsException without an
            // inner exception.
            if (_wrappedEntry.ObjectSecurity == null)
            {
                throw new ActiveDirectoryPermissionsException(_wrappedEntry.Path, null);
            }

            // Inherited rules are included here, unlike in GetAccessRules and GetAccessAllowSids,
            // and a GenericAll rule counts as granting any extended right. When no rule matches,
            // the result is false.
            var rules = _wrappedEntry.ObjectSecurity.GetAccessRules(true, true, typeof(SecurityIdentifier))
                                                    .OfType<ActiveDirectoryAccessRule>()
                                                    .ToArray();
            var firstMatch = rules.FirstOrDefault(rule =>
                             {
                                 if (rule.IdentityReference.Equals(securityIdentifier))
                                 {
                                     if (rule.ObjectType.Equals(extendedRightGuid) ||
                                         rule.ActiveDirectoryRights.AreAllFlagsSet(ActiveDirectoryRights.GenericAll))
                                     {
                                         // Rules come in ACL order, so the first matching rule
                                         // decides, letting an earlier Deny override a later Allow.
                                         return true;
                                     }
                                 }

                                 return false;
                             });
            return firstMatch != null && firstMatch.AccessControlType == AccessControlType.Allow;
        }

        public void CommitChanges()
        {
            try
            {
                // An UnauthorizedAccessException is logged by the wrapper first and then rethrown
                // as ActiveDirectoryPermissionsException carrying this entry's path.
                ExecuteWithExceptionLogging(() => _wrappedEntry.CommitChanges());
            }
            catch (UnauthorizedAccessException e)
            {
                throw new ActiveDirectoryPermissionsException(_wrappedEntry.Path, e);
            }
        }

        public void Delete()
        {
            // DeleteTree removes this object together with all of its descendants.
            _wrappedEntry.DeleteTree();
        }

        public void InitPermissionsIfRequired()
        {
            // ObjectSecurity is null when the current user has insufficient permissions
            // see http://support.microsoft.com/kb/950698
            if (_wrappedEntry.ObjectSecurity == null)
            {
                // The substituted descriptor has no rules, so GetAccessAllowSids then returns
                // nothing and SetAccess always writes a new rule.
                _wrappedEntry.ObjectSecurity = new ActiveDirectorySecurity();
            }
        }

        public IdentityReference[] GetAccessAllowSids()
        {
            InitPermissionsIfRequired();

            // Only explicit Allow rules are listed, and a SID appears once per rule, so it can
            // repeat.
            return _wrappedEntry.ObjectSecurity.GetAccessRules(true, false, typeof(SecurityIdentifier))
                                .OfType<ActiveDirectoryAccessRule>()
                                .Where(rule => rule.AccessControlType == AccessControlType.Allow)
                                .Select(rule => rule.IdentityReference)
                                .ToArray();
        }

        private bool NeedToUpdateRule(IdentityReference securityIdentifier, ActiveDirectoryAccess access,
                                      ActiveDirectorySecurityInheritance inheritance)
        {
            var rules = GetAccessRules(securityIdentifier);
            return !rules.Any(rule => GetDirectoryAccess(rule) == access
                                      && rule.InheritanceType == inheritance);
        }

        private IEnumerable<ActiveDirectoryAccessRule> GetAccessRules(IdentityReference sid)
        {
            InitPermissionsIfRequired();
            // Rules are read as SecurityIdentifier and matched by string against sid.ToString(),
            // so the caller's reference has to render as the same SID string, as a
            // SecurityIdentifier does.
            var rules = _wrappedEntry.ObjectSecurity.GetAccessRules(true, false, typeof(SecurityIdentifier))
                                     .OfType<ActiveDirectoryAccessRule>()
                                     .Where(rule => string.Equals(rule.IdentityReference.Value, sid.ToString()))
                                     .ToArray();

            _componentLogger.WriteVerbose(string.Format("Access rules for {0} to {1}{2}", sid, Path, Environment.NewLine) +
                                     rules.Select(RuleToString).JoinToString(Environment.NewLine));

            return rules;
        }

        private static ActiveDirectoryAccess GetDirectoryAccess(ActiveDirectoryAccessRule rule)
        {
            // Deny is checked first, so any Deny rule maps to None whatever its rights. GenericAll
            // is tested before GenericRead because GenericAll includes all the GenericRead bits.
            if (rule.AccessControlType == AccessControlType.Deny)
            {
                return ActiveDirectoryAccess.None;
            }
            if (rule.ActiveDirectoryRights.AreAllFlagsSet(ActiveDirectoryRights.GenericAll))
            {
                return ActiveDirectoryAccess.Full;
            }
            if (rule.ActiveDirectoryRights.AreAllFlagsSet(ActiveDirectoryRights.GenericRead))
            {
                return ActiveDirectoryAccess.ReadOnly;
            }

            // Rules granting other rights, such as GenericWrite alone or a single extended right,
            // also count as None.
            return ActiveDirectoryAccess.None;
        }

        private static ActiveDirectoryAccessRule CreateAccessRule(IdentityReference securityIdentifier, ActiveDirectoryAccess access,
                                                                  ActiveDirectorySecurityInheritance inheritance)
        {
            switch (access)
            {
                // None is expressed as an explicit Deny of GenericAll rather than by removing
                // rules; values outside the three levels throw InvalidEnumValueException.
                case ActiveDirectoryAccess.None:
                    return new ActiveDirectoryAccessRule(securityIdentifier, ActiveDirectoryRights.GenericAll,
                                                         AccessControlType.Deny, inheritance);
                case ActiveDirectoryAccess.ReadOnly:
                    return new ActiveDirectoryAccessRule(securityIdentifier, ActiveDirectoryRights.GenericRead,
                                                         AccessControlType.Allow, inheritance);
                case ActiveDirectoryAccess.Full:
                    return new ActiveDirectoryAccessRule(securityIdentifier, ActiveDirectoryRights.GenericAll,
                                                         AccessControlType.Allow, inheritance);
                default:
                    throw new InvalidEnumValueException(access);
            }
        }

        private static void SetClientPageLimitToAvoidServerQueryLimitation(DirectorySearcher directorySearcher)
        {
            directorySearcher.PageSize = 1000;
        }

        private static AdPropertyValue[] GetAttributeValue(SearchResult searchResult, string attribute)
        {
            // Looks up the lowercased attribute name; each value of a multi-valued attribute
            // becomes its own AdPropertyValue.
            return searchResult.Properties[attribute.ToLowerInvariant()]
                               .Cast<object>()
                               .Select(value => new AdPropertyValue(value))
                               .ToArray();
        }

        private void ExecuteWithExceptionLogging(Action action)
        {
            // Adapts the action to the Func overload; the returned true is discarded.
            ExecuteWithExceptionLogging(() =>
                                        {
                                            action();
                                            return true;
                                        });
        }

        private T ExecuteWithExceptionLogging<T>(Func<T> func)
        {
            try
            {
                return func();
            }
            catch (Exception e)
            {
                _componentLogger.WriteException("Error accessing the object. Path = " + Path, e);
                // The bare throw rethrows the original exception with its stack trace after
                // logging.
                throw;
            }
        }

        private void LogFoundActiveDirectoryObjects(ICollection<IDictionary<string, AdPropertyValue[]>> foundObjects)
        {
            // For two results with one attribute each, the text is the count line, a newline, then
            // "({cn->...})," and "({cn->...})" on separate lines.
            _componentLogger.WriteVerbose(string.Format("{0} objects were found in AD. Objects: {1}",
                foundObjects.Count, Environment.NewLine) +
                foundObjects.Select(AdObjectToStringForLogging)
                .JoinToString("," + Environment.NewLine));
        }

        private static string AdObjectToStringForLogging(IDictionary<string, AdPropertyValue[]> resultObject)
        {
            return "(" +
                resultObject.Select(attribute => "{" + attribute.Key + "->" + AdValuesToString(attribute.Value) + "}")
                .JoinToString(", ")
                + ")";
        }

        private static string AdValuesToString(IEnumerable<AdPropertyValue> values)
        {
            return values.Select(item => item.GetLoggingString()).JoinToString(", ");
        }

        private static string RuleToString(ActiveDirectoryAccessRule rule)
        {
            // Renders every rule field on one line for the verbose logs of SetAccess and
            // GetAccessRules.
            return string.Format("AccessControlType: {0}, ActiveDirectoryRights: {1}, ",
                rule.AccessControlType, rule.ActiveDirectoryRights) +
                string.Format("InheritanceFlags: {0}, InheritanceType: {1}, ",
                              rule.InheritanceFlags, rule.InheritanceType) +
                string.Format("IsInherited: {0}, ObjectFlags: {1}, ObjectType: {2}, ",
                              rule.IsInherited, rule.ObjectFlags, rule.ObjectType) +
                string.Format("PropagationFlags: {0}",
                              rule.PropagationFlags);
        }
    }
}
