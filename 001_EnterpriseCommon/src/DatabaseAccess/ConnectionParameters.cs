/*
 * Holds the server, database, extra connection-string text and optional SQL login used to open a
 * database connection, all fixed at construction.
 */
using Enterprise.Common.Aop;
using Enterprise.Common.Collections;

namespace Enterprise.Common.DatabaseAccess
{
	public class ConnectionParameters
	{
		public ConnectionParameters([NotEmpty] string serverName, [NotEmpty] string databaseName)
			: this(serverName, databaseName, string.Empty)
		{
		}

		public ConnectionParameters([NotEmpty] string serverName, [NotEmpty] string databaseName, string additionalParameters)
			: this(serverName, databaseName, additionalParameters, string.Empty, string.Empty)
		{
			ServerName = serverName;
			DatabaseName = databaseName;
			AdditionalParameters = additionalParameters ?? string.Empty;
		}

		public ConnectionParameters([NotEmpty] string serverName, [NotEmpty] string databaseName, string additionalParameters, string sqlUserName, string sqlUserPassword)
		{
			ServerName = serverName;
			DatabaseName = databaseName;
			// A null value is stored as an empty string, so callers never get null from
			// AdditionalParameters.
			AdditionalParameters = additionalParameters ?? string.Empty;
			SqlUser = sqlUserName;
			SqlUserPassword = sqlUserPassword;
		}

		public string ServerName { get; }
		public string DatabaseName { get; }
		public string AdditionalParameters { get; }
		public string SqlUser { get; }
		public string SqlUserPassword { get; }

		/// <summary>
		/// The SQL login is used only when both the user name and the password are non-blank; the
		/// shorter constructors pass empty strings for both.
		/// </summary>
		public bool UseSqlUser => SqlUser.IsNotBlank() && SqlUserPassword.IsNotBlank();
	}
}
