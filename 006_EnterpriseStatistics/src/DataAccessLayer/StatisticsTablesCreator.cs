/*
 * Builds and runs a T-SQL script that creates each component schema's statistics table and
 * non-clustered indexes when they are not already there. The script starts with the SET headers.
 * Then, for each schema, it emits an IF NOT EXISTS guard, a BEGIN...END block holding CREATE
 * TABLE, and the guarded index statements. CreationScript rebuilds the text on every read.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Enterprise.Common.DatabaseAccess;
using Enterprise.Statistics.Core;
using Enterprise.Statistics.Schema;

namespace Enterprise.Statistics.DataAccessLayer
{
	public sealed class StatisticsTablesCreator : IStatisticsTablesCreator
	{
		private readonly IEnumerable<StatisticsSchema> _componentSchemas;

		public StatisticsTablesCreator(IEnumerable<StatisticsSchema> componentSchemas)
		{
			_componentSchemas = componentSchemas;
		}

		public string CreationScript
		{
			get { return BuildCreationScript(); }
		}

		public void CreateIfMissing(IDatabaseExecuter executer)
		{
			executer.ExecuteDdlScript(CreationScript);
		}

		private string BuildCreationScript()
		{
			var sb = new StringBuilder();

			foreach (var header in GetScriptHeaders())
				sb.AppendLine(header);

			foreach (var line in _componentSchemas.Select(GetComponentCreationScript).SelectMany(lines => lines))
				sb.AppendLine(line);

			return sb.ToString();
		}

		private static IEnumerable<string> GetScriptHeaders()
		{
			yield return "SET ANSI_NULLS ON";
			yield return "SET QUOTED_IDENTIFIER ON\n";
		}

		private static IEnumerable<string> GetComponentCreationScript(StatisticsSchema schema)
		{
			yield return GetCheckForTableExistence(schema.Name);
			foreach (var line in GetCreateTableForComponentScript(schema))
				yield return line;
			foreach (var line in GetIndexesCreationScript(schema))
				yield return line;
		}

		private static IEnumerable<string> GetIndexesCreationScript(StatisticsSchema schema)
		{
			// Schemas with no indexed fields emit nothing here, not even the GO lines.
			if (!schema.IndexedFieldsNames.Any())
				yield break;

			yield return "GO";
			foreach (var indexedFieldName in schema.IndexedFieldsNames)
			{
				// Index names take the form IX_<table>_<field>, for example IX_Downloads_Kind, and
				// the existence check matches this name in sys.indexes without regard to table.
				var indexName = "IX_" + schema.Name + "_" + indexedFieldName;
				yield return GetCheckForIndexExistence(indexName);
				yield return
					@"CREATE NONCLUSTERED INDEX [" + indexName + @"] ON [dbo].[" + schema.Name + @"] 
					(
						[" + indexedFieldName + @"] ASC
					)";
			}
			yield return "GO";
		}

		private static IEnumerable<string> GetCreateTableForComponentScript(StatisticsSchema schema)
		{
			yield return "BEGIN";
			yield return "CREATE TABLE dbo." + schema.Name + " (";

			foreach (var line in GetCommonFields())
				yield return line;

			foreach (var line in GetComponentFields(schema))
				yield return line;

			yield return ")\n";
			yield return "END\n";
		}

		private static IEnumerable<string> GetCommonFields()
		{
			// Every table gets an identity id key and a nullable time column; StatisticsDataSaver
			// fills time and leaves id to the database.
			yield return "[id] bigint  NOT NULL IDENTITY PRIMARY KEY,";
			yield return "[time] datetime,";
		}

		private static IEnumerable<string> GetComponentFields(StatisticsSchema schema)
		{
			// Columns follow the saver's order (enum, string, GUID, then accumulator), with types
			// matching the values it sends: Int, NVarChar(255), uniqueidentifier and bigint, all
			// NOT NULL.
			return new[]
			{
				from fieldName in schema.EnumKeyFieldNames
				select "[" + fieldName + "] Int NOT NULL,",
				from fieldName in schema.StringKeyFieldNames
				select "[" + fieldName + "] NVarChar(255) NOT NULL,",
				from fieldName in schema.GuidKeyFieldNames
				select "[" + fieldName + "] uniqueidentifier NOT NULL,",
				from fieldName in schema.AccumulatorFieldNames
				select "[" + fieldName + "] bigint NOT NULL,"
			}.SelectMany(lines => lines);
		}

		private static string GetCheckForTableExistence(string tableName)
		{
			// Guard so that the next statement, the BEGIN...END block, runs only when no user
			// table dbo.<name> exists.
			return @"IF NOT EXISTS (SELECT 1 FROM sysobjects WHERE ID = OBJECT_ID(N'dbo." + tableName + @"')" +
			       @"AND OBJECTPROPERTY(id, N'IsUserTable') = 1)";
		}

		private static string GetCheckForIndexExistence(string indexName)
		{
			return @"IF NOT EXISTS(SELECT 1 FROM sys.indexes WHERE name='" + indexName + @"')";
		}
	}
}
