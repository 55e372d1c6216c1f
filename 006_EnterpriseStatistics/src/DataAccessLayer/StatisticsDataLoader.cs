/*
 * Reads grouped statistics from a schema's table, one query per time slot. The time frame is cut
 * into intervals of one quantum, and the same SELECT runs for each interval over one executer.
 * Each row is mapped by the schema's field lists into StatisticsData. Table and column names are
 * checked by StatisticsHelper before they go into SQL text, while times and filter values travel
 * as parameters. The public overloads differ only in the SQL text and extra parameters they hand
 * to the private Load.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Enterprise.Common.Collections;
using Enterprise.Common.DatabaseAccess;
using Enterprise.Statistics.Core;
using Enterprise.Statistics.Schema;

namespace Enterprise.Statistics.DataAccessLayer
{
    public sealed class StatisticsDataLoader : IStatisticsDataLoader, ITopStatisticsDataLoader
    {
        private const string TimeKey = "time";
        private const string TimeFromParameterName = "@p_timeFrom";
        private const string TimeToParameterName = "@p_timeTo";

        private readonly IDatabaseConnectionFactory _databaseConnectionFactory;

        public StatisticsDataLoader(IDatabaseConnectionFactory databaseConnectionFactory)
        {
            _databaseConnectionFactory = databaseConnectionFactory;
        }

        public IEnumerable<StatisticsTimedData> Load(StatisticsSchema schema, TimeFrame timeFrame)
        {
            return Load(schema, timeFrame, GetSelectCommand(schema));
        }

        /// <summary>
        /// Each filtering field adds one equality clause to the WHERE text and one parameter
        /// carrying its value.
        /// </summary>
        public IEnumerable<StatisticsTimedData> Load(StatisticsSchema schema, TimeFrame timeFrame, params StatisticsFilteringField[] filteringFields)
        {
            return Load(
                schema,
                timeFrame,
                GetSelectCommand(schema, filteringFields),
                filteringFields.Select(field => new SqlParameterData(field.FieldName ?? "", field.Value)).ToArray());
        }

        /// <summary>
        /// Takes exactly one filtering field, so the WHERE always gets one extra equality. The TOP
        /// count and ORDER BY apply within each time interval, not across the whole frame.
        /// </summary>
        public IEnumerable<StatisticsTimedData> LoadTopOrderedData(StatisticsSchema schema, TimeFrame timeFrame, int count, StatisticsSortingField[] sortingFields, StatisticsFilteringField filteringField)
        {
            return Load(
                schema,
                timeFrame,
                GetTopSelectCommand(schema, count, sortingFields, filteringField),
                new[] { new SqlParameterData("@" + filteringField.FieldName, filteringField.Value) });
        }

        /// <summary>
        /// Example: From 00:00, To 02:30, Quantum 1h gives the intervals [00:00,01:00),
        /// [01:00,02:00) and [02:00,03:00). The loop only tests the start against To, so the last
        /// interval can run past To. The query bounds use the raw times, while the reported bounds
        /// are converted with ToLocalTime. Rows are copied into arrays and a list so that all
        /// reading ends before the executer is disposed.
        /// </summary>
        private IEnumerable<StatisticsTimedData> Load(StatisticsSchema schema, TimeFrame timeFrame, string selectCommand, params SqlParameterData[] additionalParameter)
        {
            var result = new List<StatisticsTimedData>();
            using (var executer = _databaseConnectionFactory.CreateDatabaseExecuter())
            {
                for (var time = timeFrame.From.DateTime; time < timeFrame.To.DateTime; time += timeFrame.Quantum)
                {
                    var statistics = executer.ExecuteReader(selectCommand, GetSelectParameters(time, time + timeFrame.Quantum).Concat(additionalParameter).ToArray(), data => MapStatisticsDataItems(data, schema)).ToArray();
                    result.Add(new StatisticsTimedData(time.ToLocalTime(), (time + timeFrame.Quantum).ToLocalTime(), statistics));
                }
            }

            return result;
        }

        /// <summary>
        /// Columns are found by name, so their order in the SELECT does not matter. Types must
        /// match the getters: accumulators as Int64 (the SUM results), enum keys as Int32, and
        /// string and Guid keys as such.
        /// </summary>
        private static StatisticsData MapStatisticsDataItems(IDataRecord reader, StatisticsSchema schema)
        {
            var accumulators = schema.AccumulatorFieldNames
                .Select((name, index) => new StatisticsDataField<long>(name, reader.GetInt64(reader.GetOrdinal(name))))
                .ToArray();
            var enums = schema.EnumKeyFieldNames
                .Select((name, index) => new StatisticsDataField<int>(name, reader.GetInt32(reader.GetOrdinal(name))))
                .ToArray();
            var strings = schema.StringKeyFieldNames
                .Select((name, index) => new StatisticsDataField<string>(name, reader.GetString(reader.GetOrdinal(name))))
                .ToArray();
            var guids = schema.GuidKeyFieldNames
                .Select((name, index) => new StatisticsDataField<Guid>(name, reader.GetGuid(reader.GetOrdinal(name))))
                .ToArray();
            return new StatisticsData(schema.Name, enums, strings, guids, accumulators);
        }

        private static string GetSelectCommand(StatisticsSchema schema, params StatisticsFilteringField[] filteringFields)
        {
            return "SELECT " + GetSelectColumns(schema) +
                   " FROM [dbo].[" + GetSchemaName(schema) + "]" +
                   " WHERE time >= @p_timeFrom AND time < @p_timeTo" + (filteringFields.Any() ? " AND " + GetSelectFilteringFields(filteringFields) : String.Empty) +
                   " GROUP BY " + GetGroupingColums(schema);
        }

        /// <summary>
        /// Unlike GetSelectCommand, AND is always appended, so at least one filtering field is
        /// needed. topCount is an int, so formatting it into the text adds only digits.
        /// </summary>
        private static string GetTopSelectCommand(StatisticsSchema schema, int topCount, StatisticsSortingField[] sortingFields, params StatisticsFilteringField[] filteringFields)
        {
            return String.Format("SELECT TOP {0} {1} ", topCount, GetSelectColumns(schema)) +
                   "FROM [dbo].[" + GetSchemaName(schema) + "]" +
                   " WHERE time >= @p_timeFrom AND time < @p_timeTo AND " + GetSelectFilteringFields(filteringFields) +
                   " GROUP BY " + GetGroupingColums(schema) +
                   " ORDER BY " + GetSortingFields(sortingFields);
        }

        private static string GetSelectFilteringFields(StatisticsFilteringField[] filteringFields)
        {
            filteringFields.ForEach(field => StatisticsHelper.CheckSqlParameter(field.FieldName));
            return filteringFields.JoinToString(" AND ", field => field.FieldName + " = @" + field.FieldName);
        }

        private static string GetSortingFields(StatisticsSortingField[] sortingFields)
        {
            sortingFields.ForEach(field => StatisticsHelper.CheckSqlParameter(field.FieldName));
            return sortingFields.JoinToString(", ", field => field.GetSqlOrderByFieldStatement());
        }

        private static string GetSchemaName(StatisticsSchema schema)
        {
            StatisticsHelper.CheckSqlParameter(schema.Name);
            return schema.Name;
        }

        /// <summary>
        /// Accumulators are written as SUM([x]) as [x], and keys as [x]. Each item ends with a
        /// comma, and the last comma is removed afterwards. If the schema had no accumulators and
        /// no keys, the builder would be empty and Remove would throw ArgumentOutOfRangeException.
        /// </summary>
        private static string GetSelectColumns(StatisticsSchema schema)
        {
            var selectColumns = new StringBuilder();
            // All accumulator names are checked before any of them is appended.
            schema.AccumulatorFieldNames.ForEach(StatisticsHelper.CheckSqlParameter);
            schema.AccumulatorFieldNames.ForEach(column => selectColumns.Append(string.Format("SUM([{0}]) as [{0}],", column)));

            GetKeyFieldNames(schema).ForEach(column => selectColumns.Append("[" + column + "],"));
            selectColumns.Remove(selectColumns.Length - 1, 1);
            return selectColumns.ToString();
        }

        private static string GetGroupingColums(StatisticsSchema schema)
        {
            // Uses the same key list as the SELECT, so every column that is not summed appears in
            // GROUP BY.
            return GetKeyFieldNames(schema).JoinToString(",");
        }

        private static IEnumerable<string> GetKeyFieldNames(StatisticsSchema schema)
        {
            var keys = schema.GetKeyFieldNames();
            keys.ForEach(StatisticsHelper.CheckSqlParameter);
            return keys;
        }

        /// <summary>
        /// Together with the WHERE text, these bounds form the half-open interval [from, to), so a
        /// row at a boundary falls into exactly one slot.
        /// </summary>
        private static SqlParameterData[] GetSelectParameters(DateTime from, DateTime to)
        {
            return new []
                {
                    new SqlParameterData(TimeFromParameterName, from),
                    new SqlParameterData(TimeToParameterName, to)
                };
        }
    }
}
