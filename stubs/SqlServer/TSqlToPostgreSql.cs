// Part of the SQL Server stand-in (see SqlServerStandIn.cs): rewrites the T-SQL that the project
// sends and PostgreSQL does not take into PostgreSQL's form. Only the forms the project uses are
// known; any other text is passed on as it is.
using System.Text.RegularExpressions;

namespace Stubs.SqlServer
{
	public static class TSqlToPostgreSql
	{
		private const RegexOptions Options = RegexOptions.IgnoreCase | RegexOptions.Singleline;

		private const string TableHint = @"(?:NOLOCK|TABLOCKX?|UPDLOCK|HOLDLOCK|ROWLOCK|PAGLOCK|XLOCK|READPAST|READCOMMITTED|READUNCOMMITTED|REPEATABLEREAD|SERIALIZABLE)";

		/// <summary>
		/// IF [NOT] EXISTS (query) statement [ELSE statement], which PostgreSQL has only in PL/pgSQL
		/// (where no parameters reach): null for other text, else the PostgreSQL query giving the
		/// condition, the statement run when it is true and the one run when false (null if none).
		/// </summary>
		public static string[] SplitIfExists(string sql)
		{
			var match = Regex.Match(sql ?? "",
				@"^\s*IF\s+(NOT\s+)?EXISTS\s*(\((?>[^()]+|\((?<d>)|\)(?<-d>))*(?(d)(?!))\))\s*(.*?)(?:\s+ELSE\s+(.*?))?[\s;]*$", Options);
			if (!match.Success)
				return null;
			return new[] { "SELECT " + match.Groups[1].Value + "EXISTS " + match.Groups[2].Value, match.Groups[3].Value,
				match.Groups[4].Success ? match.Groups[4].Value : null };
		}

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

			// Table hints (WITH (TABLOCKX) and the like): PostgreSQL takes its row locks itself.
			sql = Regex.Replace(sql, @"\s+WITH\s*\(\s*" + TableHint + @"(?:\s*,\s*" + TableHint + @")*\s*\)", "", Options);

			// [name] identifiers outside string literals, lower-cased as PostgreSQL folds unquoted
			// names, so [Name] and Name (alike to SQL Server) name one column.
			return Regex.Replace(sql, @"'(?:[^']|'')*'|\[([^\]]*)\]",
				match => match.Groups[1].Success ? "\"" + match.Groups[1].Value.ToLowerInvariant() + "\"" : match.Value);
		}
	}
}
