using System;

namespace Enterprise.Configuration.Subsets.Statistics
{
	/// <summary>
	/// The stored facts of a ready report: its id, name and creation time (its text is kept apart).
	/// </summary>
	public interface IReport : IIdentifiable
	{
		new string Id { get; set; }

		string ReportName { get; set; }

		DateTime UtcCreationDate { get; set; }
	}
}
