/*
 * Database-backed report text storage that matches the report id against the Name column and takes
 * all other storage behavior from the base class.
 */
using Enterprise.Common.DatabaseAccess;
using Enterprise.Statistics.Reports.Storage;

namespace Statistics.Reports.Storage
{
    public sealed class ReportTextStorage : ReportTextInDatabaseStorage
    {
        public ReportTextStorage(IDatabaseConnectionFactory databaseConnectionFactory) : base(databaseConnectionFactory)
        {
        }

        protected override string ReportIdColumn
        {
            get
            {
                return "Name";
            }
        }
    }
}
