using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using Enterprise.Backup.MetadataStore;
using Enterprise.Backup.MetadataStore.MetadataFiltering;
using Enterprise.Common;
using Enterprise.Common.Collections;
using Enterprise.Common.Dlp;
using Enterprise.Common.Helpers;
using Enterprise.Common.Helpers.FlaggedEnum;
using Enterprise.Common.Threading;
using Enterprise.Configuration.Subsets.Dlp;
using Enterprise.Configuration.Subsets.Dlp.Reports;
using Enterprise.Statistics.Reports;
using Enterprise.Statistics.Reports.Dlp;
using Enterprise.Statistics.Reports.Dlp.UsersStatistics;

namespace Enterprise.Statistics.Reports.Dlp.PoliciesStatistics
{
    /// <summary>
    /// Represents object that is intended for the build of a policies statistics report model from a report settings object.
    /// </summary>
	[Concurrent]
    public class PoliciesStatisticsReportModelBuilder : DlpReportModelBuilder, IPoliciesStatisticsReportModelBuilder
	{
	    private readonly Func<IDlpSettingsContainer> _getDlpSettingContainer;
	    private readonly Func<IDlpPolicy[]> _getAllPolicies;
	    private readonly IDlpIncidentDeserializer _incidentDeserializer;
	    private readonly ICurrentTimeProviderFactory _currentTimeProviderFactory;
	    private readonly IDlpIncidentsForReportProvider<DlpIncidentForReportModel> _incidentsForReportProvider;

		public PoliciesStatisticsReportModelBuilder(Func<IDlpCategory[]> getAllCategories, Func<IDlpPolicy[]> getAllPolicies,
			Func<IDlpSettingsContainer> getDlpSettingContainer, IMetadataProvider metadataProvider, IDlpIncidentDeserializer incidentDeserializer,
			ICurrentTimeProviderFactory currentTimeProviderFactory)
			: base(getAllCategories)
		{
			_getAllPolicies = getAllPolicies;
			_getDlpSettingContainer = getDlpSettingContainer;
			_incidentDeserializer = incidentDeserializer;
			_currentTimeProviderFactory = currentTimeProviderFactory;
			_incidentsForReportProvider = new DlpIncidentsForReportProvider<DlpIncidentForReportModel>(metadataProvider, MaxIncidentsCount);
		}

        /// <summary>
        /// Builds a policies statistics report model from the settings.
        /// </summary>
        /// <param name="reportSettings">A <see cref="IDlpIncidentsBasedReportSettings"/> instance from which a policies statistics report model will be built.</param>
        /// <param name="reportPeriod">A period for which the report will be created.</param>
        /// <param name="reportCreationTimeZone">A <see cref="TimeZoneInfo"/> instance that represents a time zone in which the report will be created.</param>
        /// <exception cref="FaultException{FilterServerNotResponseFault}">In case if time has expired for response waiting.</exception>
        /// <exception cref="FaultException{FilterServerNotRespondingFault}">In case if filter server crashed.</exception>
        /// <exception cref="FaultException{MetadataStoreNotResponseFault}">In case if time has expired for metadata store response.</exception>
        /// <exception cref="FaultException{MetadataStoreNotRespondingFault}">In case if metadata store crashed.</exception>
        /// <exception cref="FaultException{FilterServerAndMetadataStoreNotResponseFault}">In case if time has expired for filter server and metadata store response.</exception>
        /// <exception cref="FaultException{FilterServerAndMetadataStoreNotRespondingFault}">In case if filter server and metadata store crashed.</exception>
        /// <exception cref="FaultException{WrongCurrentTimestampFault}">When controller failed to create report for an empty time range.</exception>
        /// <returns>A <see cref="PoliciesStatisticsReportModel"/> instance that was built from the settings.</returns>
        /// <exception cref="ArgumentNullException">Is thrown if <paramref name="reportSettings"/> is <c>null</c>.</exception>
		public PoliciesStatisticsReportModel Build(IDlpIncidentsBasedReportSettings reportSettings, ReportPeriod reportPeriod, TimeZoneInfo reportCreationTimeZone)
		{
			bool hasMoreData;
			var filteredIncidents = _incidentsForReportProvider.GetFilteredIncidents(
				CreateIncidentsFilteringCriteria(reportPeriod, reportSettings), new MetadataSortingRule[0],
				_incidentDeserializer.DeserializeMetadata, out hasMoreData);
			
			var reportModel = new PoliciesStatisticsReportModel(
				_currentTimeProviderFactory.CreateCurrentTimeProvider(reportCreationTimeZone).GetCurrentLocalDateTimeOffset(), 
				reportPeriod, filteredIncidents.Length, hasMoreData, 
				GetSelectedCategoriesNames(reportSettings.CategoriesAndPoliciesFilter).ToArray(),
				reportSettings.CategoriesAndPoliciesFilter.FiltrationMode,
				GetCategoriesStatisticsModels(filteredIncidents, reportSettings.CategoriesAndPoliciesFilter), 
				GetTotalIncidentsStatistics(filteredIncidents));
			return reportModel;
		}

		private static DlpIncidentStatusStatisticsModel[] GetTotalIncidentsStatistics(IEnumerable<DlpIncidentForReportModel> filteredIncidents)
		{
			return GetDlpIncidentStatusStatisticsModels(filteredIncidents);
		}

		private static AndAggregatedExpression CreateIncidentsFilteringCriteria(ReportPeriod reportPeriod, IDlpIncidentsBasedReportSettings reportSettings)
		{
			return new AndAggregatedExpression(
				GetCategoriesOnlyFilteringExpression(reportSettings.CategoriesAndPoliciesFilter),
				GetReportPeriodFilteringExpression(reportPeriod));
		}

		private CategoryStatisticsModel[] GetCategoriesStatisticsModels(DlpIncidentForReportModel[] filteredIncidents, 
			IDlpCategoriesAndPoliciesFilter categoriesFilter)
		{
			var existingCategories = GetAllCategories();
			var existingPolicies = _getAllPolicies();
			// NOTE: Incidents do not contain information about the "interesting categories" that need to be taken into account as well
			// so we need to prepare two sets of models (based on incidents and without ones).
			var models =
				filteredIncidents
					.GroupBy(incidents => incidents.CategoryId)
					.Select(incidentsByCategory => new CategoryStatisticsModel(
							GetIncidentsCategoryName(incidentsByCategory, existingCategories), 
							_getDlpSettingContainer().GetCategoryDescription(incidentsByCategory.Key), 
							GetIncidentsByPoliciesModelsForCategoryWithIncidents(incidentsByCategory, existingPolicies)))
					.ToArray();
			var modelsWithoutIncidents = existingCategories
				.Select(category => category.Id)
				.Except(filteredIncidents
					.Select(incident => incident.CategoryId))
				.Where(categoryId => CategoryConformsFilter(categoriesFilter, categoryId))
				.Select(categoryId => new CategoryStatisticsModel(
							GetExistingCategoryNameById(categoryId, existingCategories), 
							_getDlpSettingContainer().GetCategoryDescription(categoryId), 
							GetIncidentsByPoliciesModelsForCategoryWithoutIncidents(existingPolicies, categoryId)));
			return models.Concat(modelsWithoutIncidents).OrderBy(model => model.CategoryName).ToArray();
		}

	    private static PolicyStatisticsModel[] GetIncidentsByPoliciesModelsForCategoryWithIncidents(
	        IGrouping<Guid, DlpIncidentForReportModel> incidentsByCategory, IEnumerable<IDlpPolicy> existingPolicies)
	    {
	        var modelsWithIncidents =
	            incidentsByCategory
	                .GroupBy(incident => incident.PolicyId)
	                .Select(incidentsGroup =>
	                {
	                    var lastIncident = incidentsGroup.MaxBy(incident => incident.IncidentId);
	                    var existingPolicy = existingPolicies.SingleOrDefault(
	                        policy => policy.Id == lastIncident.PolicyId);
	                    return new PolicyStatisticsModel(existingPolicy == null
	                        ? lastIncident.PolicyName
	                        : existingPolicy.Name, GetDlpIncidentStatusStatisticsModels(incidentsGroup));
	                });
	        var modelsWithoutIncidents =
	            existingPolicies
	                .Where(policy => policy.CategoryId == incidentsByCategory.Key && 
                        incidentsByCategory.All(model => model.PolicyId != policy.Id))
	                .Select(CreatePolicyStatisticsModelWithEmptyValues);
	        return modelsWithIncidents.Concat(modelsWithoutIncidents).OrderBy(model => model.PolicyName).ToArray();
	    }

	    private static PolicyStatisticsModel[] GetIncidentsByPoliciesModelsForCategoryWithoutIncidents(
            IEnumerable<IDlpPolicy> existingPolicies, Guid categoryId)
	    {
	        return
	            existingPolicies
	                .Where(policy => policy.CategoryId == categoryId)
	                .Select(CreatePolicyStatisticsModelWithEmptyValues)
	                .OrderBy(model => model.PolicyName)
	                .ToArray();
	    }

	    private static bool CategoryConformsFilter(IDlpCategoriesAndPoliciesFilter categoriesFilter, Guid categoryId)
	    {
	        switch (categoriesFilter.FiltrationMode)
	        {
	            case CategoriesAndPoliciesFiltrationMode.AllCategoriesAndPolicies:
	                return true;
	            case CategoriesAndPoliciesFiltrationMode.SpecificCategoriesAndPolicies:
	                return categoriesFilter.SelectedCategoryIds.Contains(categoryId);
	            default:
	                throw new InvalidEnumValueException(categoriesFilter.FiltrationMode);
	        }
	    }

	    private static DlpIncidentStatusStatisticsModel[] GetDlpIncidentStatusStatisticsModels(
            IEnumerable<DlpIncidentForReportModel> filteredIncidentsForPolicy)
		{
			return
				EnumExtensions.GetValues<DlpIncidentStatus>()
					.Select(status => new DlpIncidentStatusStatisticsModel(status, 
						filteredIncidentsForPolicy.Count(incident => incident.Status == status)))
					.ToArray();
		}

	    private static PolicyStatisticsModel CreatePolicyStatisticsModelWithEmptyValues(IDlpPolicy policy)
	    {
	        return new PolicyStatisticsModel(policy.Name,
	            EnumExtensions.GetValues<DlpIncidentStatus>()
	                .Select(status => new DlpIncidentStatusStatisticsModel(status, 0)).ToArray());
	    }
	}
}
