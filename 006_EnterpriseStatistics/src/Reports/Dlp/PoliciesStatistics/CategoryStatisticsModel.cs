/*
 * Serializable snapshot of one category for the policies statistics report: its name, its
 * description and the statistics of each of its policies.
 */
using System;

using Enterprise.Common;
using PostSharp.Patterns.Contracts;

namespace Enterprise.Statistics.Reports.Dlp.PoliciesStatistics
{
	[Serializable]
	public sealed class CategoryStatisticsModel
	{
		public CategoryStatisticsModel([NotNull] string categoryName, [NotNull] string categoryDescription, [NotNull] PolicyStatisticsModel[] policiesStatistics)
		{
			CategoryName = categoryName;
			CategoryDescription = categoryDescription;
			PoliciesStatistics = policiesStatistics;
		}

		public string CategoryName { get; }

		public string CategoryDescription { get; }

		/// <summary>
		/// The array and each of its items are contract-checked as non-null. An empty array passes
		/// the checks.
		/// </summary>
		[NotNull]
		[ItemNotNull]
		public PolicyStatisticsModel[] PoliciesStatistics { get; }
	}
}
