/*
 * SQL Server administration helpers built as IDatabaseExecuter extensions. They check whether a
 * database or user table exists, whether a database has base tables and whether a permission is
 * held, and they create and drop databases, create users and grant permissions. Lookup values
 * travel as query parameters, while names that must appear in DDL text are first passed through
 * the server's QUOTENAME in a separate round trip. User creation ends in
 * TryCreateUserForLoginAndGrantHimPermissions, which SqlServerLoginOperations also uses with its
 * own naming.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using System.IO;
using System.Text;

using Enterprise.Common.Aop;
using Enterprise.Common.Collections;
using Enterprise.Common.ExtensionAlgorithms;
using System.Linq;

namespace Enterprise.Common.DatabaseAccess
{
	public static class SqlServerDatabaseUtilities
	{
		#region Database utilities.

		/// <summary>
		/// db_id returns NULL for an unknown name, so the where clause drops the row and only an
		/// existing database yields 1; any other outcome, including the default 0, reads as absent.
		/// </summary>
		public static bool DatabaseExists(this IDatabaseExecuter executer, string databaseName)
		{
          const string query = "select 1 where db_id(@p_databaseName) is not null";

		    int result = executer.DefaultableExecuteScalar(
                query,
                                                           new Dictionary<string, object> { { "@p_databaseName", databaseName } },
                                                           () => 0);
		    return result == 1;
		}

		public static void EnsureDatabaseExists(this IDatabaseExecuter executer, string databaseName)
		{
			executer.EnsureDatabaseExists(databaseName, new string[0]);
		}

		/// <summary>
		/// Creation runs only when DatabaseExists reports false; an existing database is left
		/// untouched even if its filegroups differ from additionalFileGroupNames.
		/// </summary>
		public static void EnsureDatabaseExists(this IDatabaseExecuter executer, string databaseName,
			                                       string[] additionalFileGroupNames)
		{
			if (!executer.DatabaseExists(databaseName))
			{
				executer.CreateDatabase(databaseName, additionalFileGroupNames);
			}
		}
		#endregion

		#region Create users on a server.

		/// <summary>
		/// The account name serves as the login; the database user gets a generated name in
		/// CreateUserAndGrantHimPermissions and receives the permissions of
		/// SetCommonProductPermissions.
		/// </summary>
		public static void CreateUserAndGrantHimCommonProductPermissions(
			this IDatabaseExecuter executer,
			string samCompatibleAccountName)
		{
			executer.CreateUserAndGrantHimPermissions(samCompatibleAccountName, executer.SetCommonProductPermissions);
		}

		#endregion

		#region Check databases existence and manage its schemas.

		public static bool TableExists(this IDatabaseExecuter executer, string tableName)
		{
          // object_id resolves the name, optionally schema-qualified as in dbo.Orders, in the
          // current database. IsUserTable rejects views, procedures and system tables, so only
          // user tables yield 1.
          const string query = @"select 1 from sysobjects where id = object_id(@p_tableName) and objectproperty(id, N'IsUserTable') = 1";

		    int result = executer.DefaultableExecuteScalar(
                query,
                                                           new Dictionary<string, object>
		                                                           {
		                                                           {"@p_tableName", tableName}
		                                                           },
		                                                           () => 0);

		    return result == 1;
		}

		public static bool IsDatabaseEmpty(this IDatabaseExecuter executer)
		{
          // Only base tables are counted, so a database holding just views or procedures still
          // reports as empty.
          const string query = @"SELECT COUNT(*) from information_schema.tables WHERE table_type = 'base table'";

		    int result = executer.DefaultableExecuteScalar(
                query,
		                                                           new Dictionary<string, object>(),
                                                           () => 0);

		    return result == 0;
		}

		#endregion

		#region Manage user permissions.

		/// <summary>
		/// HAS_PERMS_BY_NAME returns 1, 0 or NULL; only 1 counts as held.
		/// </summary>
		public static bool CheckPermission(this IDatabaseExecuter executer, string permission,
			                                          string securableClass = null, string securable = null)
		{
			const string query = @"select has_perms_by_name(@p_securable, @p_securableClass, @p_permission)";

			int result = executer.DefaultableExecuteScalar(
                query,
				new Dictionary<string, object>
				{
					{"@p_securable", securable},
					{"@p_securableClass", securableClass},
					{"@p_permission", permission}
				},
				() => 0);

			return result == 1;
		}

		/// <summary>
		/// The grant is skipped when a granted row with exactly this permission_name exists for the
		/// user. The permission text goes into the statement as given, while userName is
		/// bracket-quoted by QuoteName.
		/// </summary>
		public static void GrantPermissionForDatabaseToUser(this IDatabaseExecuter executer, [NotEmpty] string permission, [NotEmpty] string userName)
		{
			if (executer.IsPermissionForDatabaseToUserExist(permission, userName))
			{
				return;
			}

			executer.ExecuteNonQuery("grant " + permission + " to " + executer.QuoteName(userName));
		}

		#endregion

		#region Delete database.

		/// <summary>
		/// Clearing every SqlClient pool in this process first closes its idle pooled connections,
		/// which would otherwise keep sessions open on the database and block DROP DATABASE.
		/// </summary>
		public static void DeleteDatabase(this IDatabaseExecuter executer, [NotEmpty] string databaseName)
		{
			SqlConnection.ClearAllPools();
			executer.ExecuteNonQuery("DROP DATABASE " + executer.QuoteName(databaseName));
		}

		#endregion

		#region Internals.

		/// <summary>
		/// Grants four database-level permissions one by one, each through
		/// GrantPermissionForDatabaseToUser and its existence check.
		/// </summary>
		internal static void SetCommonProductPermissions(this IDatabaseExecuter executer, string dbUserName)
		{
			executer.GrantPermissionForDatabaseToUser("create table", dbUserName);
			executer.GrantPermissionForDatabaseToUser("create type", dbUserName);
			executer.GrantPermissionForDatabaseToUser("control on schema::dbo", dbUserName);
			executer.GrantPermissionForDatabaseToUser("create xml schema collection", dbUserName);
		}

		/// <summary>
		/// On error 15063 the method returns without granting anything. On 15023 it still calls
		/// grantPermissions. Any other SqlException is rethrown, and other exception types pass
		/// through. grantPermissions receives the user name, not the login.
		/// </summary>
		internal static void TryCreateUserForLoginAndGrantHimPermissions(this IDatabaseExecuter executer, string login, string user,
			                                                                Action<string> grantPermissions)
		{
			try
			{
				executer.ExecuteNonQuery("create user " + executer.QuoteName(user) + " for login " + executer.QuoteName(login));
			}
			catch (SqlException caughtException)
			{
				if (caughtException.Number != 15063 && caughtException.Number != 15023) // 15063 - User already exists in current database, 15023 - User already exists.
				{
					throw;
				}

				if (caughtException.Number == 15063)
				{
					return;
				}
			}

			grantPermissions(user);
		}

		/// <summary>
		/// Each call is a server round trip; the result is the name in square brackets with any ]
		/// doubled, so a]b becomes [a]]b].
		/// </summary>
		internal static string QuoteName(this IDatabaseExecuter executer, string name)
		{
            const string query = "select QUOTENAME(@p_name)";

			return executer.ExecuteScalar<string>(query, new SqlParameterData("@p_name", name));
		}

		#endregion

		#region Private methods.

		/// <summary>
		/// Only rows whose state is GRANT are counted, so DENY or GRANT_WITH_GRANT_OPTION entries
		/// for the same permission do not count.
		/// </summary>
		private static bool IsPermissionForDatabaseToUserExist(this IDatabaseExecuter executer, [NotEmpty] string permission,
                                                               [NotEmpty] string userName)
		{
			string formattedQuery = @"SELECT count(*) FROM sys.database_permissions dp" +
			                        " JOIN sys.database_principals grantee on dp.grantee_principal_id = grantee.principal_id" +
			                        " where dp.state_desc = 'grant' and dp.permission_name = @p_permission" +
			                        " and grantee.name  = @p_userName";
			int result = executer.ExecuteScalar<int>(formattedQuery,
			                                         new SqlParameterData("@p_permission", permission),
			                                         new SqlParameterData("@p_userName", userName));

			return result > 0;
		}

		/// <summary>
		/// Keeps only the part after the last backslash, or the whole name when there is none, and
		/// appends a new GUID in N format of 32 hex digits. DOMAIN\app thus becomes app followed by
		/// 32 hex digits, and every call creates a differently named user.
		/// </summary>
		private static void CreateUserAndGrantHimPermissions(this IDatabaseExecuter executer,
                                                             string samCompatibleAccountName, Action<string> grantPermissions)
		{
			var lastSamAccountNameSubstring = samCompatibleAccountName.Split('\\').Last();
			var sqlUser = $"{lastSamAccountNameSubstring}{Guid.NewGuid():N}";
            executer.TryCreateUserForLoginAndGrantHimPermissions(samCompatibleAccountName, sqlUser, grantPermissions);
		}

		/// <summary>
		/// With no extra filegroups, the server's default file layout is used. Otherwise, for
		/// database Sales and filegroup Index, the text is CREATE DATABASE [Sales] ON PRIMARY (NAME
		/// = [Sales_Sales], FILENAME = '&lt;dir&gt;\Sales_Sales.mdf'), FILEGROUP [Sales_Index](NAME
		/// = [Sales_Index], FILENAME = '&lt;dir&gt;\Sales_Index.ndf'). Here &lt;dir&gt; is the
		/// folder of master's primary data file.
		/// </summary>
		private static void CreateDatabase(this IDatabaseExecuter executer, string databaseName,
			                                  string[] additionalFileGroupNames)
		{
			// Only the name in CREATE DATABASE is quoted by the server; the file and filegroup
			// clauses embed databaseName escaped inside brackets and quotes.
			string quotedName = executer.QuoteName(databaseName);
			var queryBuilder = new StringBuilder();
			queryBuilder.AppendLine("CREATE DATABASE " + quotedName);

			if (additionalFileGroupNames.Any())
			{
				string databasesBinPath = executer.GetDatabasesBinPath();
				queryBuilder.AppendFormat("ON PRIMARY {0}", GetFileGroupDefinition(databaseName, databaseName, databasesBinPath, "mdf"));

				additionalFileGroupNames.ForEach(
                    fileGroupName => AddFileGroup(databaseName, fileGroupName, databasesBinPath, queryBuilder)
                    );
			}

			executer.ExecuteNonQuery(queryBuilder.ToString());
		}

		private static void AddFileGroup(string databaseName,
			                                string fileGroupName, string databasesBinPath, StringBuilder queryBuilder)
		{
			queryBuilder.AppendFormat(", FILEGROUP [{0}_{1}]", databaseName.Replace("]", "]]"), fileGroupName.Replace("]", "]]"));
			queryBuilder.AppendLine(
				GetFileGroupDefinition(databaseName, fileGroupName, databasesBinPath, "ndf"));
		}

		/// <summary>
		/// database_id 1 is master and file_id 1 is its primary data file; GetDirectoryName strips
		/// the file name, leaving the folder where new files are placed.
		/// </summary>
		private static string GetDatabasesBinPath(this IDatabaseExecuter executer)
		{
			const string query = "SELECT physical_name" +
			                     " FROM master.sys.master_files" +
			                     " WHERE database_id = 1 AND file_id = 1";

			return Path.GetDirectoryName(executer.ExecuteScalar<string>(query));
		}

		/// <summary>
		/// Placeholders 0 and 1 go into the bracketed logical name with ] doubled, and 4 and 5 into
		/// the quoted file name with ' doubled, so each copy is escaped for where it lands. The
		/// directory and extension are inserted as given.
		/// </summary>
		private static string GetFileGroupDefinition(string databaseName,
		                                             string fileGroupName, string databasesBinPath,
		                                             string extension)
		{
			string result =
				string.Format(
					               "(NAME = [{0}_{1}], FILENAME = '{2}\\{4}_{5}.{3}')",
					               databaseName.Replace("]", "]]"), fileGroupName.Replace("]", "]]"), databasesBinPath, extension,
					               databaseName.Replace("'", "''"), fileGroupName.Replace("'", "''"));

			return result;
		}

		#endregion
	}
}
