using System;
using System.Collections.Generic;
using Enterprise.Common.Dlp;

namespace Enterprise.Configuration.Subsets.Dlp.Reports
{
	/// <summary>
	/// Settings of a DLP report built on the incidents: which categories and policies, which AD users
	/// and which incident statuses it covers, and the order of its rows.
	/// </summary>
	public interface IDlpIncidentsBasedReportSettings : ICommonDlpReportSettings
	{
		IDlpCategoriesAndPoliciesFilter CategoriesAndPoliciesFilter { get; }

		AdUsersFiltrationMode AdUsersFiltrationMode { get; }

		IEnumerable<IDlpAdObject> SelectedUsersAndGroups { get; }

		bool IncludeNonAdUsers { get; }

		IEnumerable<DlpIncidentStatus> SelectedStatuses { get; }

		IEnumerable<ISortedProperty> SortedProperties { get; }
	}

	/// <summary>
	/// The categories and policies a report covers: all, or the selected ones.
	/// </summary>
	public interface IDlpCategoriesAndPoliciesFilter
	{
		CategoriesAndPoliciesFiltrationMode FiltrationMode { get; }

		IEnumerable<Guid> SelectedCategoryIds { get; }

		IEnumerable<Guid> SelectedPolicyIds { get; }
	}

	public enum CategoriesAndPoliciesFiltrationMode
	{
		AllCategoriesAndPolicies,
		SpecificCategoriesAndPolicies
	}

	public enum AdUsersFiltrationMode
	{
		AllUsers,
		SpecificUsers
	}

	/// <summary>
	/// A user or group picked from Active Directory.
	/// </summary>
	public interface IDlpAdObject
	{
		Guid ObjectGuid { get; }

		bool IsContainer { get; }
	}

	/// <summary>
	/// The names of the properties the users statistics rows can be sorted by.
	/// </summary>
	public enum DlpByUsersReportSortedProperties
	{
		TotalIncidents,
		UserName,
		Department
	}

	/// <summary>
	/// A property the report rows are sorted by, by name.
	/// </summary>
	public interface ISortedProperty
	{
		string Name { get; }
	}
}
