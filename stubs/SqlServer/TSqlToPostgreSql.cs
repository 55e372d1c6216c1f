// Part of the SQL Server stand-in (see SqlServerStandIn.cs): rewrites the T-SQL that the project
// sends and PostgreSQL does not take into PostgreSQL's form. Only the forms the project uses are
// known; any other text is passed on as it is.
using System.Text.RegularExpressions;

namespace Stubs.SqlServer
{
	public static class TSqlToPostgreSql
	{
		private const RegexOptions Options = RegexOptions.IgnoreCase | RegexOptions.Singleline;

		public static string Translate(string tsql)
		{
			if (string.IsNullOrEmpty(tsql))
				return tsql;

			// BEGIN TRAN / COMMIT TRAN / ROLLBACK TRAN.
			string sql = Regex.Replace(tsql, @"^\s*(BEGIN|COMMIT|ROLLBACK)\s+TRAN\s*$", "$1 TRANSACTION", Options);

			// An exclusive application lock owned by the transaction: an advisory lock held to its end.
			var appLock = Regex.Match(sql, @"sp_getapplock\s+@Resource\s*=\s*'([^']*)'", Options);
			if (appLock.Success)
				return "SELECT pg_advisory_xact_lock(hashtext('" + appLock.Groups[1].Value.Replace("'", "''") + "'))";

			// SELECT TOP n ... as the whole statement.
			sql = Regex.Replace(sql, @"^\s*select\s+top\s+(\d+)\s+(.*?)[\s;]*$", "SELECT $2 LIMIT $1", Options);

			// A user table looked up by name.
			sql = Regex.Replace(sql, @"sysobjects\s+where\s+id\s*=\s*object_id\((@\w+)\)\s+and\s+objectproperty\(id,\s*N'IsUserTable'\)\s*=\s*1",
				"pg_class where oid = to_regclass($1) and relkind = 'r'", Options);

			// Table hints: PostgreSQL takes the statement's own row locks.
			sql = Regex.Replace(sql, @"\s+WITH\s*\(\s*TABLOCKX\s*\)", "", Options);

			// IF EXISTS (SELECT ...) UPDATE ... ELSE INSERT INTO t (columns) VALUES (values): one statement.
			sql = Regex.Replace(sql, @"^\s*IF\s+EXISTS\s*\(\s*SELECT\s[^)]*\)\s*(UPDATE\s.*?)\s+ELSE\s+(INSERT\s+INTO\s+\S+\s*\([^)]*\))\s*VALUES\s*\((.*)\)\s*$",
				"WITH updated AS ($1 RETURNING 1) $2 SELECT $3 WHERE NOT EXISTS (SELECT 1 FROM updated)", Options);

			// [name] identifiers outside string literals.
			return Regex.Replace(sql, @"'(?:[^']|'')*'|\[([^\]]*)\]",
				match => match.Groups[1].Success ? "\"" + match.Groups[1].Value + "\"" : match.Value);
		}
	}
}
