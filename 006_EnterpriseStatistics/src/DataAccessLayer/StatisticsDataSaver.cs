/*
 * Writes one StatisticsData row into the table named after its component, opening a new database
 * executer for every Save. The INSERT text and its parameter array are built separately but in the
 * same order: time first, then enum, string, GUID and accumulator fields. This way each column
 * lines up with a parameter named by the prefix plus the field name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Enterprise.Common.Collections;
using Enterprise.Common.DatabaseAccess;
using Enterprise.Statistics.Core;

namespace Enterprise.Statistics.DataAccessLayer
{
	public sealed class StatisticsDataSaver : IStatisticsDataSaver
	{
		private const string ParameterNamePrefix = "@p_";
		private const string TimeFieldName = "time";
		private const string TimeParameterName = ParameterNamePrefix + TimeFieldName;
		private readonly IDatabaseConnectionFactory _databaseConnectionFactory;

		public StatisticsDataSaver(IDatabaseConnectionFactory databaseConnectionFactory)
		{
			_databaseConnectionFactory = databaseConnectionFactory;
		}

		public void Save(DateTime time, StatisticsData data)
		{
			using (var executer = _databaseConnectionFactory.CreateDatabaseExecuter())
			{
				var commandText = BuildInsertCommandText(data);
				var parameters = GetSqlParameters(time, data);

				executer.ExecuteNonQuery(commandText, parameters);
			}
		}

		private static string BuildInsertCommandText(StatisticsData data)
		{
			// Table and column names are concatenated into the SQL text, so each passes through
			// StatisticsHelper.CheckSqlParameter first; values travel only as parameters.
			StatisticsHelper.CheckSqlParameter(data.ComponentName);
			var tableName = data.ComponentName;
			var columnNames = new List<string> {TimeFieldName};
			var parameterNames = new List<string> {TimeParameterName};
			Enumerable.Concat(
				Enumerable.Concat(
					Enumerable.Concat(
						data.EnumKeyFields.Select(field => field.Name),
						data.StringKeyFields.Select(field => field.Name)),
					data.GuidKeyFields.Select(field => field.Name)),
				data.AccumulatorFields.Select(field => field.Name)).ForEach(
					fieldName =>
					{
						StatisticsHelper.CheckSqlParameter(fieldName);
						columnNames.Add(fieldName);
						parameterNames.Add(ParameterNamePrefix + fieldName);
					});
			// For component Downloads with enum field Kind and accumulator Count this gives INSERT
			// INTO [dbo].[Downloads] (time,Kind,Count) VALUES(@p_time,@p_Kind,@p_Count).
			return @"INSERT INTO [dbo].[" + tableName +
			       @"] (" + columnNames.JoinToString(",") +
			       @") VALUES(" + parameterNames.JoinToString(",") + @")";
		}

		private static SqlParameterData[] GetSqlParameters(DateTime time, StatisticsData data)
		{
			// Must yield the same names in the same order as BuildInsertCommandText; the time
			// parameter comes from the Save argument, not from the data.
			return Enumerable.Concat(
				Enumerable.Concat(
					Enumerable.Concat(
						Enumerable.Concat(
							CollectionExtensions.Yield(new SqlParameterData(TimeParameterName, time)),
							data.EnumKeyFields.Select(field => new SqlParameterData(ParameterNamePrefix + field.Name, field.Value))),
						data.StringKeyFields.Select(field => new SqlParameterData(ParameterNamePrefix + field.Name, field.Value))),
					data.GuidKeyFields.Select(field => new SqlParameterData(ParameterNamePrefix + field.Name, field.Value))),
				data.AccumulatorFields.Select(field => new SqlParameterData(ParameterNamePrefix + field.Name, field.Value))).ToArray();
		}
	}
}
