/*
 * Exception for a user missing from Active Directory. The two-string constructor takes the domain
 * first but formats the login first, so ("CORP", "jsmith") gives "AD user with login jsmith is not
 * found in domain CORP".
 */
using System;
using System.Runtime.Serialization;

namespace Enterprise.Common.ActiveDirectory
{
    [Serializable]
    public class ActiveDirectoryUserNotFoundException : Exception
    {
        private const string ExceptionMessage = "AD user with login {0} is not found in domain {1}";

        public ActiveDirectoryUserNotFoundException(string domain, string login)
            : base(string.Format(ExceptionMessage, login, domain))
        {
        }

        public ActiveDirectoryUserNotFoundException(string message) : base(message)
        {
        }

        protected ActiveDirectoryUserNotFoundException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
