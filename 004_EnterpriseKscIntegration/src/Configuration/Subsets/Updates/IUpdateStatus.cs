using System;

namespace Enterprise.Configuration.Subsets.Updates
{
	/// <summary>
	/// When the bases were last updated, and the issue date of the bases in use.
	/// </summary>
	public interface IUpdateStatus
	{
		DateTime? DateOfLastUpdate { get; }

		DateTime? IssueDate { get; }
	}

	/// <summary>
	/// The update status of the antivirus bases.
	/// </summary>
	public interface IAntivirusUpdateStatusSubset : IUpdateStatus
	{
	}
}
