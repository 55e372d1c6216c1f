/*
 * Creates a Windows login for an account or group when none exists, then a database user named
 * exactly like the login, and grants permissions through the shared
 * TryCreateUserForLoginAndGrantHimPermissions. Unlike the user helper in
 * SqlServerDatabaseUtilities, it adds no generated suffix.
 */
using System;

namespace Enterprise.Common.DatabaseAccess
{
	public static class SqlServerLoginOperations
	{
		public static void CreateLoginAndUserFromSecurityGroupAndGrantHimCommonProductPermissions(this IDatabaseExecuter executer,
																									string samCompatibleAccountName)
		{
			executer.CreateLoginAndUserFromSecurityGroupAndGrantHimPermissions(samCompatibleAccountName, executer.SetCommonProductPermissions);
		}

		public static void CreateLoginAndUserFromSecurityGroupAndGrantHimPermissions(this IDatabaseExecuter executer, string samCompatibleAccountName, Action<string> grantPermissions)
		{
			if (!IsLoginExist(executer, samCompatibleAccountName))
			{
				executer.ExecuteNonQuery("create login " + executer.QuoteName(samCompatibleAccountName) + " from WINDOWS");
			}

            executer.TryCreateUserForLoginAndGrantHimPermissions(samCompatibleAccountName, samCompatibleAccountName, grantPermissions);
		}

		public static bool IsLoginExist(IDatabaseExecuter executer, string login)
		{
			// sys.server_principals lists server principals of every kind, so a SQL login or
			// server role with this name also counts as existing.
			string query = @"select count(*) from sys.server_principals where name = @p_login";
			int result = executer.ExecuteScalar<int>(query, new SqlParameterData("@p_login", login));

			return result > 0;
		}
	}
}
