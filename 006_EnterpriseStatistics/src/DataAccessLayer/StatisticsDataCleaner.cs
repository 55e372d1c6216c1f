/*
 * Empties every statistics table named by the schema registry with one TRUNCATE per schema. All
 * statements run in order over a single database executer, which is disposed when the loop ends.
 */
using System;
using Enterprise.Common.Collections;
using Enterprise.Common.DatabaseAccess;
using Enterprise.Statistics.Core;
using Enterprise.Statistics.Schema;

namespace Enterprise.Statistics.DataAccessLayer
{
    public sealed class StatisticsDataCleaner : IStatisticsDataCleaner
    {
        private readonly IStatisticsSchemaRegistry _schemaRegistry;
        private readonly IDatabaseConnectionFactory _databaseConnectionFactory;

        public StatisticsDataCleaner(
            IStatisticsSchemaRegistry schemaRegistry, IDatabaseConnectionFactory databaseConnectionFactory)
        {
            _schemaRegistry = schemaRegistry;
            _databaseConnectionFactory = databaseConnectionFactory;
        }

        public void Clean()
        {
            using (var executer = _databaseConnectionFactory.CreateDatabaseExecuter())
            {
                _schemaRegistry.Schemas.ForEach(schema => CleanTable(executer, schema.Name));
            }
        }

        private static void CleanTable(IDatabaseExecuter executer, string tableName)
        {
            // The table name is placed into the SQL text, so it is checked first. A name that
            // fails the check throws and stops the loop, and tables truncated before it stay
            // empty.
            StatisticsHelper.CheckSqlParameter(tableName);
            executer.ExecuteNonQuery(String.Format("TRUNCATE TABLE [dbo].[{0}]", tableName));
        }
    }
}
