using System;
using System.Data.Common;
using System.Runtime.Serialization;

namespace Enterprise.Common.DatabaseAccess
{
    /// <summary>
    /// Exception, that occurs in working with databases by means of Enterprise.Common.DatabaseAccess.
    /// </summary>
    [Serializable]
    public sealed class DatabaseException : DbException
    {
        /// <summary>
        /// Standard exception constructor set; the serialization constructor supports the
        /// [Serializable] contract.
        /// </summary>
        public DatabaseException()
        {
        }

        public DatabaseException(string message, Exception inner)
            : base(message, inner)
        {
        }

        public DatabaseException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
