/*
 * Data-contract record of a SQL error message with the server, database and mirror server names.
 * Setters are private, so values come only from the constructor or from data-contract
 * deserialization, which sets members without running it.
 */
using System.Runtime.Serialization;

namespace Enterprise.Common
{
    [DataContract]
    public sealed class SqlErrorDescription
    {
        public SqlErrorDescription(string message, string sqlServerName, string databaseName, string mirrorSqlServerName)
        {
            Message = message;
            SqlServerName = sqlServerName;
            DatabaseName = databaseName;
            MirrorSqlServerName = mirrorSqlServerName;
        }

        [DataMember]
        public string SqlServerName { get; private set; }

        [DataMember]
        public string DatabaseName { get; private set; }

        [DataMember]
        public string MirrorSqlServerName { get; private set; }

        [DataMember]
        public string Message { get; private set; }

        /// <summary>
        /// Null members concatenate as empty text.
        /// </summary>
        public override string ToString()
        {
            return "SqlServerName: " + SqlServerName +
                    ", DatabaseName: " + DatabaseName +
                    ", MirrorSqlServerName: " + MirrorSqlServerName +
                    ", Message: " + Message;
        }
    }
}
