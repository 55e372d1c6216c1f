/*
 * Serializable data for one policies statistics report. The base class carries the creation time
 * and period. This class adds the overall incident count, a flag for a reached incident limit, the
 * filtration mode with the selected category names, per-category statistics and totals per
 * incident status. The report builder's value providers read this model when filling the template.
 */
using System;

using PostSharp.Patterns.Contracts;

using Enterprise.Common;
using Enterprise.Configuration.Subsets.Dlp.Reports;

namespace Enterprise.Statistics.Reports.Dlp.PoliciesStatistics
{
	[Serializable]
	public sealed class PoliciesStatisticsReportModel : DlpReportModelBase
	{
		/// <summary>
		/// Array arguments are contract-checked as non-null with non-null items. The count and
		/// limit flag are stored without checks, so TotalIncidentsCount is never compared with the
		/// per-status counts.
		/// </summary>
		[MethodBodyContract]
		public PoliciesStatisticsReportModel(DateTimeOffset localCreationDate, ReportPeriod period, int totalIncidentsCount, bool isIncidentsLimitReached,
			[NotNull] [ItemNotNull] string[] selectedCategoriesNames, CategoriesAndPoliciesFiltrationMode categoriesAndPoliciesFiltrationMode, [NotNull] [ItemNotNull]
			CategoryStatisticsModel[] categoriesStatistics, [NotNull] [ItemNotNull] DlpIncidentStatusStatisticsModel[] totalIncidentsStatistics) :
			base(localCreationDate, period)
		{
			CategoriesAndPoliciesFiltrationMode = categoriesAndPoliciesFiltrationMode;
			TotalIncidentsCount = totalIncidentsCount;
			IsIncidentsLimitReached = isIncidentsLimitReached;
			SelectedCategoriesNames = selectedCategoriesNames;
			CategoriesStatistics = categoriesStatistics;
			TotalIncidentsStatistics = totalIncidentsStatistics;
		}

		public int TotalIncidentsCount { get; }

		public bool IsIncidentsLimitReached { get; }

		public CategoriesAndPoliciesFiltrationMode CategoriesAndPoliciesFiltrationMode { get; }

		[NotNull]
		[ItemNotNull]
		public string[] SelectedCategoriesNames { get; }

		[NotNull]
		[ItemNotNull]
		public CategoryStatisticsModel[] CategoriesStatistics { get; }

		[NotNull]
		[ItemNotNull]
		public DlpIncidentStatusStatisticsModel[] TotalIncidentsStatistics { get; }
	}
}
