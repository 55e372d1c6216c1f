/*
 * Extension methods on IResourceProvider, each returning one stored template text under a key
 * equal to its own name after the GetString_ prefix; for example GetString_DlpReportTemplate reads
 * DlpReportTemplate. Every method checks the provider for null, then casts whatever GetResource
 * returns to string. None fills placeholders, keeps state or depends on call order. The keys are
 * string literals, so renaming a resource entry means changing the matching literal here as well,
 * since the compiler cannot link the two.
 */
namespace Enterprise.Common.Localizing
{
	using System;

	/// <summary>
	/// The HTML templates of the DLP reports (enterprise brand HtmlFiles).
	/// </summary>
	public static class EnterpriseResourcesBrandInvariantResourceProviderHelper
	{
		/// <summary>
		/// Resource ID: DlpKpiReportTemplate
		/// </summary>
		public static string GetString_DlpKpiReportTemplate(this IResourceProvider resourceProvider)
		{
			// The null check comes before the lookup, so callers see ArgumentNullException naming
			// resourceProvider rather than a NullReferenceException from the call below; every
			// method in this class uses the same guard and parameter name.
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProvider");
			}

			// A direct cast rather than as: a resource that is not a string throws
			// InvalidCastException, while a null result passes the cast and reaches the caller as
			// null.
			return (string)resourceProvider.GetResource("DlpKpiReportTemplate");
		}

		/// <summary>
		/// Resource ID: CategoryStatisticsTemplate
		/// </summary>
		public static string GetString_CategoryStatisticsTemplate(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProvider");
			}

			// CategoryStatisticsTemplate and the plural CategoriesStatisticsTableTemplate further
			// down are separate keys, so a one-word difference selects a different resource.
			return (string)resourceProvider.GetResource("CategoryStatisticsTemplate");
		}

		/// <summary>
		/// Resource ID: KpiErrorsRowTemplate
		/// </summary>
		public static string GetString_KpiErrorsRowTemplate(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProvider");
			}

			// The KPI errors and timeouts row templates are separate entries, each fetched whole
			// on every call, since this class holds no fields to cache them in.
			return (string)resourceProvider.GetResource("KpiErrorsRowTemplate");
		}

		/// <summary>
		/// Resource ID: KpiTimeoutsRowTemplate
		/// </summary>
		public static string GetString_KpiTimeoutsRowTemplate(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProvider");
			}

			return (string)resourceProvider.GetResource("KpiTimeoutsRowTemplate");
		}

		/// <summary>
		/// Resource ID: HighlightedModeRowTemplate
		/// </summary>
		public static string GetString_HighlightedModeRowTemplate(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProvider");
			}

			// HighlightedModeRowTemplate and NormalModeRowTemplate are separate entries; choosing
			// between them is left to the caller.
			return (string)resourceProvider.GetResource("HighlightedModeRowTemplate");
		}

		/// <summary>
		/// Resource ID: NormalModeRowTemplate
		/// </summary>
		public static string GetString_NormalModeRowTemplate(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProvider");
			}

			return (string)resourceProvider.GetResource("NormalModeRowTemplate");
		}

		/// <summary>
		/// Resource ID: DlpReportTemplate
		/// </summary>
		public static string GetString_DlpReportTemplate(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProvider");
			}

			// DlpReportTemplate is a different key from DlpKpiReportTemplate at the top of the
			// class; the literal must match the resource name exactly.
			return (string)resourceProvider.GetResource("DlpReportTemplate");
		}

		/// <summary>
		/// Resource ID: PoliciesStatisticsReportBody
		/// </summary>
		public static string GetString_PoliciesStatisticsReportBody(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProvider");
			}

			// This key ends in Body rather than Template, like UsersStatisticsReportBody further
			// down; the literal keeps that suffix.
			return (string)resourceProvider.GetResource("PoliciesStatisticsReportBody");
		}

		/// <summary>
		/// Resource ID: CategoriesStatisticsTableTemplate
		/// </summary>
		public static string GetString_CategoriesStatisticsTableTemplate(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProvider");
			}

			return (string)resourceProvider.GetResource("CategoriesStatisticsTableTemplate");
		}

		/// <summary>
		/// Resource ID: PoliciesStatisticsTableTemplate
		/// </summary>
		public static string GetString_PoliciesStatisticsTableTemplate(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProvider");
			}

			return (string)resourceProvider.GetResource("PoliciesStatisticsTableTemplate");
		}

		/// <summary>
		/// Resource ID: TotalIncidentsStatisticsTableTemplate
		/// </summary>
		public static string GetString_TotalIncidentsStatisticsTableTemplate(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProvider");
			}

			return (string)resourceProvider.GetResource("TotalIncidentsStatisticsTableTemplate");
		}

		/// <summary>
		/// Resource ID: IncidentsCountReportPartTemplate
		/// </summary>
		public static string GetString_IncidentsCountReportPartTemplate(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProvider");
			}

			// This and the next method read two distinct entries, the plain incidents count part
			// and its variant for an exceeded limit; nothing here tests the limit, so the caller
			// must pick the one it needs.
			return (string)resourceProvider.GetResource("IncidentsCountReportPartTemplate");
		}

		/// <summary>
		/// Resource ID: IncidentsCountReportPartWhenLimitExceededTemplate
		/// </summary>
		public static string GetString_IncidentsCountReportPartWhenLimitExceededTemplate(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProvider");
			}

			return (string)resourceProvider.GetResource("IncidentsCountReportPartWhenLimitExceededTemplate");
		}

		/// <summary>
		/// Resource ID: SelectedCategoriesListItemTemplate
		/// </summary>
		public static string GetString_SelectedCategoriesListItemTemplate(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProvider");
			}

			// The list item template is returned as stored; joining several items into a list is
			// not done here.
			return (string)resourceProvider.GetResource("SelectedCategoriesListItemTemplate");
		}

		/// <summary>
		/// Resource ID: SelectedIncidentStatusesAndUsersReportPartTemplate
		/// </summary>
		public static string GetString_SelectedIncidentStatusesAndUsersReportPartTemplate(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProvider");
			}

			return (string)resourceProvider.GetResource("SelectedIncidentStatusesAndUsersReportPartTemplate");
		}

		/// <summary>
		/// Resource ID: UsersStatisticsReportBody
		/// </summary>
		public static string GetString_UsersStatisticsReportBody(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProvider");
			}

			return (string)resourceProvider.GetResource("UsersStatisticsReportBody");
		}

		/// <summary>
		/// Resource ID: UsersStatisticsColumnHeaderTemplate
		/// </summary>
		public static string GetString_UsersStatisticsColumnHeaderTemplate(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProvider");
			}

			return (string)resourceProvider.GetResource("UsersStatisticsColumnHeaderTemplate");
		}

		/// <summary>
		/// Resource ID: UsersStatisticsColumnHeaderChineseTemplate
		/// </summary>
		public static string GetString_UsersStatisticsColumnHeaderChineseTemplate(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProvider");
			}

			// The Chinese variant is its own key, looked up the same way as the plain column
			// header above; this method does not inspect any culture, so selecting it is the
			// caller's choice.
			return (string)resourceProvider.GetResource("UsersStatisticsColumnHeaderChineseTemplate");
		}

		/// <summary>
		/// Resource ID: DataForUsersTableTemplate
		/// </summary>
		public static string GetString_DataForUsersTableTemplate(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProvider");
			}

			return (string)resourceProvider.GetResource("DataForUsersTableTemplate");
		}

		/// <summary>
		/// Resource ID: CategoriesDataForUsersTemplate
		/// </summary>
		public static string GetString_CategoriesDataForUsersTemplate(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProvider");
			}

			// As with every getter here, the text is returned as the cast gives it, with no
			// trimming or placeholder filling.
			return (string)resourceProvider.GetResource("CategoriesDataForUsersTemplate");
		}
	}
}
