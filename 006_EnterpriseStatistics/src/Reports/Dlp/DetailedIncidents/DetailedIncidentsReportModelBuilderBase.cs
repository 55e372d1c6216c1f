/*
 * Builds the model for a detailed DLP incidents report: it turns the report settings into a
 * metadata filter and sort order, fetches matching incidents from the metadata store, deserializes
 * each one into a typed incident and converts it to a report entry, then groups the entries by
 * policy. Categories and policies are read once per build, and each entry prefers their current
 * names. Subclasses supply only the conversion from a typed incident to the entry model. The
 * selected categories are also turned into a list of category models that the report header shows.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using Enterprise.Backup.MetadataStore;
using Enterprise.Backup.MetadataStore.MetadataFiltering;
using Enterprise.Common;
using Enterprise.Common.Collections;
using Enterprise.Common.Dlp;
using Enterprise.Common.Helpers;
using Enterprise.Common.Threading;
using Enterprise.Common.XmlSerialization;
using Enterprise.Configuration.Subsets.Dlp;
using Enterprise.Configuration.Subsets.Dlp.Reports;

namespace Enterprise.Statistics.Reports.Dlp.DetailedIncidents
{
	/// <summary>
	/// Base builder for detailed incident reports; the 50000 passed to the base constructor is the
	/// cap on how many incidents one report fetches.
	/// </summary>
	[Concurrent]
	public abstract class DetailedIncidentsReportModelBuilderBase<TDlpPolicy, TIncidentModel, TDlpIncident> :
			DlpReportModelBuilder, IDlpIncidentsDetailedReportModelBuilder<TIncidentModel>
		where TDlpPolicy : class, IDlpPolicy
		where TIncidentModel : IncidentModelBase
		where TDlpIncident : DlpIncidentBase
	{
		/// <summary>
		/// Read on every Build call rather than at construction, so each report sees the policy
		/// configuration as it is at build time.
		/// </summary>
		private readonly Func<TDlpPolicy[]> _getAllPolicies;
		private readonly IXmlSerializer _xmlSerializer;

		private readonly AdObjectsFilteringExpressionProvider _adObjectsFilteringExpressionProvider;

		private readonly ICurrentTimeProviderFactory _currentTimeProviderFactory;
		/// <summary>
		/// Created in the constructor with the base's MaxIncidentsCount, so the fetch stops at that
		/// cap and reports truncation.
		/// </summary>
		private readonly IDlpIncidentsForReportProvider<TIncidentModel> _incidentsForReportProvider;

		protected DetailedIncidentsReportModelBuilderBase(Func<IDlpCategory[]> getAllCategories,
				Func<TDlpPolicy[]> getAllPolicies, IMetadataProvider metadataProvider,
				IXmlSerializer xmlSerializer,
				AdObjectsFilteringExpressionProvider adObjectsFilteringExpressionProvider,
				ICurrentTimeProviderFactory currentTimeProviderFactory)
			: base(getAllCategories, 50000)
		{
			_getAllPolicies = getAllPolicies;
			_xmlSerializer = xmlSerializer;
			_adObjectsFilteringExpressionProvider = adObjectsFilteringExpressionProvider;
			_currentTimeProviderFactory = currentTimeProviderFactory;
			_incidentsForReportProvider = new DlpIncidentsForReportProvider<TIncidentModel>(metadataProvider, MaxIncidentsCount);
		}

		public DetailedIncidentsReportModel<TIncidentModel> Build(IDlpIncidentsBasedReportSettings reportSettings, ReportPeriod reportPeriod,
			TimeZoneInfo reportCreationTimeZone)
		{
			// Categories and policies are read once here and passed to every per-incident
			// conversion, so all entries in one report resolve names against the same set.
			IDlpCategory[] existingCategories = GetAllCategories();
			TDlpPolicy[] existingPolicies = _getAllPolicies();

			// One provider serves both the report's creation timestamp and each incident's local
			// detection time, so both use the requester's time zone.
			ICurrentTimeProvider reportCreationLocalTimeProvider = _currentTimeProviderFactory.CreateCurrentTimeProvider(reportCreationTimeZone);

			// The provider applies the filter and the sort, runs the lambda on each matching
			// metadata record, and sets resultSetTruncated when more incidents matched than the
			// cap allows.
			TIncidentModel[] filteredIncidents = _incidentsForReportProvider.GetFilteredIncidents(CreateIncidentsFilteringCriteria(reportPeriod,
				reportSettings), CreateIncidentsSortingRules(reportSettings), incidentMetadata => CreateDetailedIncidentsReportEntryModel(
					incidentMetadata, existingCategories, existingPolicies, reportCreationLocalTimeProvider), out bool resultSetTruncated);

			var builderResult = new DetailedIncidentsReportModel<TIncidentModel>(reportCreationLocalTimeProvider.GetCurrentLocalDateTimeOffset(),
				reportPeriod, filteredIncidents.Length, resultSetTruncated, reportSettings.SelectedStatuses,
				CreateCategoryModelCollection(reportSettings.CategoriesAndPoliciesFilter, existingPolicies, existingCategories),
				reportSettings.SelectedUsersAndGroups, reportSettings.CategoriesAndPoliciesFilter.FiltrationMode,
				GetIncidentsToPoliciesMapping(filteredIncidents), reportSettings.AdUsersFiltrationMode, reportSettings.IncludeNonAdUsers);

			return builderResult;
		}

		protected virtual AndAggregatedExpression CreateIncidentsFilteringCriteria(ReportPeriod reportPeriod,
			IDlpIncidentsBasedReportSettings reportSettings)
		{
			// All four parts must match; a part with nothing selected comes back as a
			// match-everything expression, so it does not narrow the result.
			return new AndAggregatedExpression(
				GetIncidentStatusFilteringExpression(reportSettings.SelectedStatuses),
				GetCategoriesAndPoliciesFilteringExpression(reportSettings.CategoriesAndPoliciesFilter),
				_adObjectsFilteringExpressionProvider.GetAdObjectsFilteringExpression(reportSettings),
				GetReportPeriodFilteringExpression(reportPeriod));
		}

		protected abstract TIncidentModel CreateIncidentsModel(TDlpIncident incident, string categoryName, string policyName,
			DateTime detectionTimeLocal);

		private TIncidentModel CreateDetailedIncidentsReportEntryModel(Metadata incidentMetadata, IEnumerable<Configuration.Subsets.Dlp.IDlpCategory> existingCategories,
			IEnumerable<Configuration.Subsets.Dlp.IDlpPolicy> existingPolicies, ICurrentTimeProvider reportCreationLocalTimeProvider)
		{
			// The incident's full data is kept as XML in the metadata record and is deserialized
			// into the concrete incident type here.
			TDlpIncident incident = ConvertRawMetadataToDlpIncident(incidentMetadata);
			return CreateIncidentsModel(incident, GetCategoryName(incident, existingCategories), GetPolicyName(incident, existingPolicies),
				reportCreationLocalTimeProvider.ToLocalTime(incident.DetectionTimeUtc));
		}

		private static MetadataFilteringExpression GetCategoriesAndPoliciesFilteringExpression(IDlpCategoriesAndPoliciesFilter categoriesAndPoliciesFilter)
		{
			// Both filters apply only in SpecificCategoriesAndPolicies mode and only when at least
			// one id of that kind is selected.
			bool applyCategoriesFilter = categoriesAndPoliciesFilter.FiltrationMode == CategoriesAndPoliciesFiltrationMode.SpecificCategoriesAndPolicies &&
				categoriesAndPoliciesFilter.SelectedCategoryIds.Any();
			bool applyPoliciesFilter = categoriesAndPoliciesFilter.FiltrationMode == CategoriesAndPoliciesFiltrationMode.SpecificCategoriesAndPolicies &&
				categoriesAndPoliciesFilter.SelectedPolicyIds.Any();

			// When both kinds are selected they are ORed: with category A and policy P (in
			// category B) selected, an incident matches if it is in A or has policy P.
			if (applyCategoriesFilter && applyPoliciesFilter)
			{
				return new OrAggregatedExpression(GetCategoryFilterPredicate(categoriesAndPoliciesFilter), GetPolicyFilterPredicate(categoriesAndPoliciesFilter));
			}

			if (applyCategoriesFilter)
			{
				return GetCategoryFilterPredicate(categoriesAndPoliciesFilter);
			}

			if (applyPoliciesFilter)
			{
				return GetPolicyFilterPredicate(categoriesAndPoliciesFilter);
			}

			return new EverythingMatchExpression();
		}

		private static MetadataFilteringExpression GetPolicyFilterPredicate(IDlpCategoriesAndPoliciesFilter policiesFilter)
		{
			if (policiesFilter.FiltrationMode == CategoriesAndPoliciesFiltrationMode.AllCategoriesAndPolicies)
			{
				return new EverythingMatchExpression();
			}

			// Matches incidents whose PolicyId property equals any selected policy id; the
			// property name comes from the TDlpIncident expression, so renaming the property keeps
			// the filter in step.
			return new EnumerationPredicate(PropertyInfoExtractor<TDlpIncident>.GetName(model => model.PolicyId),
				policiesFilter.SelectedPolicyIds.Cast<object>().ToArray());
		}

		private static MetadataSortingRule[] CreateIncidentsSortingRules(IDlpIncidentsBasedReportSettings reportSettings)
		{
			// No selected sort properties yields an empty rule array, leaving the order to the
			// provider.
			if (!reportSettings.SortedProperties.Any())
			{
				return new MetadataSortingRule[0];
			}

			// Every selected property sorts ascending; the settings carry no direction.
			return reportSettings.SortedProperties
				.Select(property => new MetadataSortingRule(property.Name, ListSortDirection.Ascending))
				.ToArray();
		}

		private static IEnumerable<CategoryModel> CreateCategoryModelCollection(IDlpCategoriesAndPoliciesFilter categoriesAndPoliciesFilter,
			IEnumerable<Configuration.Subsets.Dlp.IDlpPolicy> existingPolicies, IEnumerable<IDlpCategory> existingCategories)
		{
			// In "all" mode the list is empty; the selected-categories provider shows a single
			// "all" message for that mode instead.
			if (categoriesAndPoliciesFilter.FiltrationMode == CategoriesAndPoliciesFiltrationMode.AllCategoriesAndPolicies)
			{
				return new Collection<CategoryModel>();
			}

			// Categories of selected policies come first, then the directly selected categories,
			// with duplicates dropped; e.g. policy P in B plus category A gives B, A.
			var categoryIdsOfAllSelectedEntities = GetCategoriesIdsForSelectedPolicies(categoriesAndPoliciesFilter, existingPolicies)
				.Concat(categoriesAndPoliciesFilter.SelectedCategoryIds).Distinct();

			// Ids with no existing category are dropped, so the Single lookup below cannot fail on
			// a missing category. Each category lists only its selected policies, so a category
			// picked without any of its policies gets an empty list.
			return categoryIdsOfAllSelectedEntities
				.Where(categoryId => IsCategoryExist(categoryId, existingCategories))
				.Select(categoryId => new CategoryModel(GetCategoryName(categoryId, existingCategories), existingPolicies
					.Where(policy => policy.CategoryId == categoryId && categoriesAndPoliciesFilter.SelectedPolicyIds.Contains(policy.Id))
					.Select(policy => GetPolicyName(policy.Id, existingPolicies)).ToArray())).ToArray();
		}

		private static IEnumerable<Guid> GetCategoriesIdsForSelectedPolicies(IDlpCategoriesAndPoliciesFilter policiesFilter,
			IEnumerable<IDlpPolicy> existingPolicies)
		{
			return existingPolicies
				.Where(policy => policiesFilter.SelectedPolicyIds.Contains(policy.Id))
				.Select(policy => policy.CategoryId);
		}

		private static IEnumerable<PolicyModel<TIncidentModel>> GetIncidentsToPoliciesMapping(TIncidentModel[] filteredIncidents)
		{
			if (!filteredIncidents.Any())
			{
				return new Collection<PolicyModel<TIncidentModel>>();
			}

			// Groups entries by PolicyId; each group becomes one policy section of the report.
			IEnumerable<IGrouping<Guid, TIncidentModel>> groupedByPolicyIdIncidents = filteredIncidents.GroupBy(model => model.PolicyId);

			var result = groupedByPolicyIdIncidents
				.Select(incidentsGroup =>
				{
					// Names come from the entry with the largest IncidentDisplayId, so if entries
					// in a group carry different names, that entry's names are shown.
					TIncidentModel resultIncident = incidentsGroup.MaxBy(incident => incident.IncidentDisplayId);
					return new PolicyModel<TIncidentModel>(resultIncident.PolicyName, resultIncident.CategoryName, incidentsGroup.ToArray());
				})
				.OrderBy(model => model.CategoryName)
				.ThenBy(model => model.PolicyName)
				.ToArray();

			return result;
		}

		private static string GetCategoryName(Guid categoryId, IEnumerable<Configuration.Subsets.Dlp.IDlpCategory> existingCategories)
		{
			// Single throws if the id is absent or appears twice; callers pass only ids already
			// checked against this list.
			return existingCategories.Single(category => category.Id == categoryId).Name;
		}

		private static string GetCategoryName(DlpIncidentBase dlpIncident, IEnumerable<Configuration.Subsets.Dlp.IDlpCategory> existingCategories)
		{
			// Uses the configured category's current name when the category still exists;
			// otherwise the name recorded in the incident is used.
			return existingCategories.SelectOptionalSingleElement(category => category.Id == dlpIncident.CategoryId,
				category => category.Name, () => dlpIncident.CategoryName);
		}

		private static string GetPolicyName(Guid policyId, IEnumerable<Configuration.Subsets.Dlp.IDlpPolicy> existingPolicies)
		{
			return existingPolicies.Single(policy => policy.Id == policyId).Name;
		}

		private static string GetPolicyName(DlpIncidentBase dlpIncident, IEnumerable<Configuration.Subsets.Dlp.IDlpPolicy> existingPolicies)
		{
			// Same fallback as for categories: the current policy name if the policy exists, else
			// the name stored with the incident.
			return existingPolicies.SelectOptionalSingleElement(policy => policy.Id == dlpIncident.PolicyId,
				policy => policy.Name, () => dlpIncident.PolicyName);
		}

		private TDlpIncident ConvertRawMetadataToDlpIncident(Metadata rawMetadata)
		{
			return _xmlSerializer.Deserialize<TDlpIncident>(rawMetadata.Xml);
		}
	}
}
