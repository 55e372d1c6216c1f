/*
 * Describes a generated report: its name, type, covered time frame, time of generation, rendered
 * body and data source.
 */
using System;
using Configuration.SecurityForExchange.Statistics;
using Enterprise.Statistics;

namespace Statistics
{
	public interface IReport
	{
		string Name { get; }
		ReportType Type { get; }
		TimeFrame TimeFrame { get; }
		DateTimeOffset TimeOfGeneration { get; }
		string Body { get; }
		string DataSource { get; }
	}
}
