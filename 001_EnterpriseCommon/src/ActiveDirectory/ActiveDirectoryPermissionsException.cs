/*
 * Exception for Active Directory operations refused for lack of permissions. It carries a fixed
 * message and the LDAP path of the object involved, with the underlying cause, if any, as the
 * inner exception.
 */
using System;
using System.Runtime.Serialization;

namespace Enterprise.Common.ActiveDirectory
{
    [Serializable]
    public sealed class ActiveDirectoryPermissionsException : Exception
    {
        private const string ExceptionMessage = "AD not enough permissions";

        public ActiveDirectoryPermissionsException(string ldapPath, Exception innerException) : base(ExceptionMessage, innerException)
        {
            LdapPath = ldapPath;
        }

        public ActiveDirectoryPermissionsException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public string LdapPath { get; private set; }
    }
}
