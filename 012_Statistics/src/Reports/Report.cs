/*
 * Immutable report produced by ReportBuilder and stored by ReportStorage. The name, report type,
 * covered time frame, rendered body, time of generation and data source are fixed in the
 * constructor and exposed read-only.
 */
using System;
using Configuration.SecurityForExchange.Statistics;
using Enterprise.Statistics;
using ReportType = Configuration.SecurityForExchange.Statistics.ReportType;

namespace Statistics.Reports
{
    public sealed class Report : IReport
    {
        private readonly string _name;
        private readonly ReportType _type;
        private readonly TimeFrame _timeFrame;
        private readonly DateTimeOffset _timeOfGeneration;
        private readonly string _body;
        private readonly string _dataSource;

        /// <summary>
        /// ReportBuilder passes the local generation time and the area descriptor's name as the
        /// data source, and ReportStorage derives the report id and UTC offset from
        /// timeOfGeneration. Note that body comes before timeOfGeneration in the parameter order.
        /// </summary>
        public Report(string name, ReportType type, TimeFrame timeFrame, string body, DateTimeOffset timeOfGeneration, string dataSource)
        {
            _name = name;
            _type = type;
            _timeFrame = timeFrame;
            _body = body;
            _timeOfGeneration = timeOfGeneration;
            _dataSource = dataSource;
        }

        public string Name
        {
            get { return _name; }
        }

        public ReportType Type
        {
            get { return _type; }
        }

        public TimeFrame TimeFrame
        {
            get { return _timeFrame; }
        }

        public DateTimeOffset TimeOfGeneration
        {
            get { return _timeOfGeneration; }
        }

        public string Body
        {
            get { return _body; }
        }

        public string DataSource
        {
            get { return _dataSource; }
        }
    }
}
