/*
 * Wraps one directory object behind a disposable interface: its path and name, children,
 * properties, searches that return QueryResult, and access-rule edits keyed by IdentityReference.
 * SetAccess uses no inheritance unless the caller passes another
 * ActiveDirectorySecurityInheritance value, and CommitChanges is the persisting call the interface
 * offers.
 */
using System;
using System.DirectoryServices;
using System.Security.Principal;

namespace Enterprise.Common.ActiveDirectory
{
    public interface IDirectoryEntry : IDisposable
    {
        string Path { get; }
        string Name { get; }
        IChildrenCollection Children { get; }
        IPropertyCollection Properties { get; }
        QueryResult Find(string query, string[] attributesToLoad);
        void SetAccess(IdentityReference securityIdentifier, ActiveDirectoryAccess access, ActiveDirectorySecurityInheritance inheritance = ActiveDirectorySecurityInheritance.None);
        void RemoveAccess(IdentityReference securityIdentifier);
        IdentityReference[] GetAccessAllowSids();
        bool HasExtendedRight(IdentityReference securityIdentifier, Guid extendedRightGuid);
        void InitPermissionsIfRequired();
        void CommitChanges();
        void Delete();
    }
}
