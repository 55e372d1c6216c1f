/*
 * Renders the body of the DLP policies statistics report by filling nested templates from the
 * report model. The outer body template gets two values: every category rendered through the
 * category table template and concatenated, and one totals table for all incidents. Each category
 * table in turn concatenates one rendered policy table per policy. Policy tables and the totals
 * table take their figures from the same incident-count provider. All values are computed in the
 * constructors, so every transform runs when the top-level provider is created, and any failure
 * surfaces there.
 */
using Enterprise.Common;
using Enterprise.Common.Collections;
using Enterprise.Common.Localizing;
using Enterprise.Common.Dlp;
using Enterprise.Notifications;
using Enterprise.Notifications.Transformation;
using Enterprise.Notifications.Providers;
using Enterprise.Statistics.Reports;
using System.Collections.Generic;
using System;
using System.Linq;

namespace Enterprise.Statistics.Reports.Dlp.PoliciesStatistics 
{
    /// <summary>
    /// Exposes a single key, ReportContent, whose value is the body template already fully rendered
    /// by the time the base constructor receives the dictionary.
    /// </summary>
    public sealed class DlpPoliciesStatisticsReportBodyEntityValueProvider : EntityValueProvider
    {
        public DlpPoliciesStatisticsReportBodyEntityValueProvider(	PoliciesStatisticsReportModel reportModel,
																	DlpPoliciesStatisticsReportEntityValueProviderArguments arguments)
            : base(GetEntityValues(reportModel, arguments))
        { 
		}
		
		private static IDictionary<string, string> GetEntityValues(	PoliciesStatisticsReportModel reportModel,
																	DlpPoliciesStatisticsReportEntityValueProviderArguments arguments)
		{
            return new Dictionary<string, string>
            {
                { "ReportContent",   GetReportContent(reportModel, arguments) }
			};
		}
		
		private static string GetReportContent(PoliciesStatisticsReportModel reportModel,
												DlpPoliciesStatisticsReportEntityValueProviderArguments arguments)
		{
            // Placeholders in the body template are resolved from the CategoriesStatistics and
            // TotalIncidentsStatistics values built by CategoriesStatisticsEntityValueProvider,
            // passed through SingleHandlingAggregatedEntityValueProvider.
            return arguments.TemplateTransformer.Transform(EnterpriseResourcesBrandInvariantResourceProviderHelper.GetString_PoliciesStatisticsReportBody(arguments.ResourceProvider),
                                                            new SingleHandlingAggregatedEntityValueProvider(new CategoriesStatisticsEntityValueProvider(reportModel, arguments)));			
		}
		
		private sealed class CategoriesStatisticsEntityValueProvider : EntityValueProvider
		{
			public CategoriesStatisticsEntityValueProvider(	PoliciesStatisticsReportModel reportModel,
															DlpPoliciesStatisticsReportEntityValueProviderArguments arguments)
				: base(GetCategoriesStatisticsValues(reportModel, arguments))
			{
			}
			
			private static IDictionary<string, string> GetCategoriesStatisticsValues(PoliciesStatisticsReportModel reportModel, DlpPoliciesStatisticsReportEntityValueProviderArguments arguments)
			{
				// Category tables appear in the order of reportModel.CategoriesStatistics and are
				// joined with no separator, so any spacing between tables has to come from the
				// category table template itself; an empty category list gives an empty
				// CategoriesStatistics value.
				return new Dictionary<string, string>
				{
					{ "CategoriesStatistics",  reportModel.CategoriesStatistics.Select(categoryStatistics => CreateCategoriesStatisticsReportPart(categoryStatistics, arguments)).JoinToString(String.Empty) },
					{ "TotalIncidentsStatistics",  CreateTotalIncidentsStatisticsReportPart(reportModel.TotalIncidentsStatistics, arguments) }
				};
			}
			
			private static string CreateCategoriesStatisticsReportPart(CategoryStatisticsModel categoryStatisticsModel, DlpPoliciesStatisticsReportEntityValueProviderArguments arguments)
			{
				return arguments.TemplateTransformer.Transform(EnterpriseResourcesBrandInvariantResourceProviderHelper.GetString_CategoriesStatisticsTableTemplate(arguments.ResourceProvider),
															    new SingleHandlingAggregatedEntityValueProvider(new CategoriesStatisticsTableEntityValueProvider(categoryStatisticsModel, arguments)));
			}
			
			/// <summary>
			/// Renders one totals table from the report-wide per-status counts, using the same
			/// incident provider as the policy tables but with the totals table template.
			/// </summary>
			private static string CreateTotalIncidentsStatisticsReportPart(DlpIncidentStatusStatisticsModel[] totalIncidentsStatisticsModel, DlpPoliciesStatisticsReportEntityValueProviderArguments arguments)
			{
				return arguments.TemplateTransformer.Transform(EnterpriseResourcesBrandInvariantResourceProviderHelper.GetString_TotalIncidentsStatisticsTableTemplate(arguments.ResourceProvider),
															    new SingleHandlingAggregatedEntityValueProvider(new IncidentsStatisticsTableEntityValueProvider(totalIncidentsStatisticsModel, arguments)));
			}
		}
		
		private sealed class CategoriesStatisticsTableEntityValueProvider : EntityValueProvider
		{
			public CategoriesStatisticsTableEntityValueProvider(CategoryStatisticsModel categoryStatisticsModel, DlpPoliciesStatisticsReportEntityValueProviderArguments arguments)
				: base(GetCategoriesStatisticsTableValues(categoryStatisticsModel, arguments))
			{
			}
			
			private static IDictionary<string, string> GetCategoriesStatisticsTableValues(CategoryStatisticsModel categoryStatisticsModel, DlpPoliciesStatisticsReportEntityValueProviderArguments arguments)
			{
				// The description goes through TruncateAndAddDots with a limit of 510 and is then
				// HTML-encoded, while the name is placed as it is. Policy tables follow the order
				// of PoliciesStatistics and are joined with no separator, so a category without
				// policies yields an empty PoliciesStatistics value.
				return new Dictionary<string, string>
				{
					{ "CategoryName",  categoryStatisticsModel.CategoryName },
					{ "CategoryDescription",  Enterprise.Common.StringExtensions.TruncateAndAddDots(categoryStatisticsModel.CategoryDescription, 510).HtmlEncode() },
					{ "PoliciesStatistics", categoryStatisticsModel.PoliciesStatistics.Select(policyStatistics => CreatePoliciesStatisticsReportPart(policyStatistics, arguments)).JoinToString(String.Empty) }
				};
			}
			
			private static string CreatePoliciesStatisticsReportPart(PolicyStatisticsModel policyStatisticsModel, DlpPoliciesStatisticsReportEntityValueProviderArguments arguments)
			{
				// EntitiesProviderAggregatorWrapper combines this policy's incident count values
				// with a one-entry dictionary that adds PolicyName, so a single policy table
				// template can use both sets of placeholders.
				return arguments.TemplateTransformer.Transform(EnterpriseResourcesBrandInvariantResourceProviderHelper.GetString_PoliciesStatisticsTableTemplate(arguments.ResourceProvider),
															    new EntitiesProviderAggregatorWrapper(new IncidentsStatisticsTableEntityValueProvider(policyStatisticsModel.IncidentStatusesStatistics, arguments),
																													new Dictionary<string, string> {{ "PolicyName", policyStatisticsModel.PolicyName }}));
			}
		}
		
		/// <summary>
		/// Turns an array of per-status counts into a TotalIncidentsCount value plus one formatted
		/// count for each of six statuses.
		/// </summary>
		private sealed class IncidentsStatisticsTableEntityValueProvider : EntityValueProvider
		{
			public IncidentsStatisticsTableEntityValueProvider(DlpIncidentStatusStatisticsModel[] incidentsStatisticsModels, DlpPoliciesStatisticsReportEntityValueProviderArguments arguments)
				: base(GetIncidentsStatisticsTableValues(incidentsStatisticsModels, arguments))
			{
			}
			
			private static IDictionary<string, string> GetIncidentsStatisticsTableValues(DlpIncidentStatusStatisticsModel[] incidentsStatisticsModels, DlpPoliciesStatisticsReportEntityValueProviderArguments arguments)
			{				
				// TotalIncidentsCount sums every entry in the array, while each per-status value
				// picks out one entry by its status; every number is formatted with
				// arguments.FormatProvider. For example, entries New=3 and InProgress=2 with the
				// other four at 0 give TotalIncidentsCount "5", NewIncidentsCount "3" and
				// InProgressIncidentsCount "2".
				return new Dictionary<string, string>
				{
					{ "TotalIncidentsCount",  incidentsStatisticsModels.Sum(incidentStatus => incidentStatus.Count).ToString(arguments.FormatProvider) },
					{ "NewIncidentsCount",  GetIncidentStatusFormattedStatistics(incidentsStatisticsModels, DlpIncidentStatus.New, arguments.FormatProvider) },
					{ "InProgressIncidentsCount",  GetIncidentStatusFormattedStatistics(incidentsStatisticsModels, DlpIncidentStatus.InProgress, arguments.FormatProvider) },
					{ "FalsePositiveIncidentsCount",  GetIncidentStatusFormattedStatistics(incidentsStatisticsModels, DlpIncidentStatus.FalsePositive, arguments.FormatProvider) },
					{ "ResolvedIssuesCount",  GetIncidentStatusFormattedStatistics(incidentsStatisticsModels, DlpIncidentStatus.ResolvedIssue, arguments.FormatProvider) },
					{ "NotAnIncidentsCount",  GetIncidentStatusFormattedStatistics(incidentsStatisticsModels, DlpIncidentStatus.NotAnIncident, arguments.FormatProvider) },
					{ "ClosedByOtherReasonIncidentsCount",  GetIncidentStatusFormattedStatistics(incidentsStatisticsModels, DlpIncidentStatus.ClosedByOtherReason, arguments.FormatProvider) }
				};
			}
			
			private static string GetIncidentStatusFormattedStatistics(IEnumerable<DlpIncidentStatusStatisticsModel> incidentsStatisticsModels,
																		DlpIncidentStatus incidentStatus,
																		IFormatProvider provider)
			{
				// Single needs exactly one entry for the requested status: if the array lacks that
				// status or repeats it, an InvalidOperationException is thrown and constructing
				// the whole report fails. Callers must therefore supply each of the six statuses
				// exactly once.
				return incidentsStatisticsModels.Single(status => status.IncidentStatus == incidentStatus).Count.ToString(provider);
			}
		}
    }
}
