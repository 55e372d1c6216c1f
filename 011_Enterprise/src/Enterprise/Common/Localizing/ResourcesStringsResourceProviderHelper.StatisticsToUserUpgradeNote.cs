/*
 * Extension methods on IResourceProvider that fetch localized strings for the Statistics and
 * Updater areas, plus one upgrade note. Each method looks up a key equal to its own name without
 * the GetString_ prefix. Methods with arguments then fill ##name## placeholders in the fetched
 * text, one token per argument, in parameter order. The token names match the parameter names. The
 * methods share no state, so they can be called in any order and from any caller holding a
 * provider.
 */
using System;


namespace Enterprise.Common.Localizing
{
	public static partial class ResourcesStringsResourceProviderHelper
	{
		#region "Statistics"

		/// <summary>
		/// Parameterless getters like this one return the provider's text for the key exactly as
		/// stored. No placeholder filling happens, so any ## tokens in the resource would reach the
		/// caller as literal text.
		/// </summary>
		public static string GetString_Statistics_ReportCaptionDetailedAntispam(this IResourceProvider resourceProvider)
		{
			// The guard runs before any lookup, so a null provider fails with
			// ArgumentNullException rather than a NullReferenceException from GetResource.
			// Extension methods can be invoked on a null reference, which is why the check is
			// needed. The same check opens every method in this file.
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			// The explicit cast returns null if the provider returns null, and throws
			// InvalidCastException if the stored resource is not a string.
			var v = (string)resourceProvider.GetResource("Statistics_ReportCaptionDetailedAntispam");

			return v;
		}

		public static string GetString_Statistics_ReportCaptionDetailedAntivirusHub(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var v = (string)resourceProvider.GetResource("Statistics_ReportCaptionDetailedAntivirusHub");

			return v;
		}

		public static string GetString_Statistics_ReportCaptionDetailedAntivirusMailbox(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var v = (string)resourceProvider.GetResource("Statistics_ReportCaptionDetailedAntivirusMailbox");

			return v;
		}

		public static string GetString_Statistics_ReportCaptionStandardAntispam(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var v = (string)resourceProvider.GetResource("Statistics_ReportCaptionStandardAntispam");

			return v;
		}

		public static string GetString_Statistics_ReportCaptionStandardAntivirusHub(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var v = (string)resourceProvider.GetResource("Statistics_ReportCaptionStandardAntivirusHub");

			return v;
		}

		public static string GetString_Statistics_ReportCaptionStandardAntivirusMailbox(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var v = (string)resourceProvider.GetResource("Statistics_ReportCaptionStandardAntivirusMailbox");

			return v;
		}

		public static string GetString_Statistics_ReportServerName(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var v = (string)resourceProvider.GetResource("Statistics_ReportServerName");

			return v;
		}

		public static string GetString_Statistics_ReportTimePeriod(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var v = (string)resourceProvider.GetResource("Statistics_ReportTimePeriod");

			return v;
		}

		public static string GetString_Statistics_Server_Not_In_Profile_Warning(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var v = (string)resourceProvider.GetResource("Statistics_Server_Not_In_Profile_Warning");

			return v;
		}

		public static string GetString_Statistics_TimePeriod(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var v = (string)resourceProvider.GetResource("Statistics_TimePeriod");

			return v;
		}

		/// <summary>
		/// The text is returned as a bare label; no count is passed in, so combining it with a
		/// number is left to the caller.
		/// </summary>
		public static string GetString_Statistics_Weeks(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var v = (string)resourceProvider.GetResource("Statistics_Weeks");

			return v;
		}

		public static string GetString_Statistics_Years(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var v = (string)resourceProvider.GetResource("Statistics_Years");

			return v;
		}

		#endregion

		#region "Updater"

		/// <summary>
		/// The argument is inserted verbatim in place of ##basesIssueDate##, so any date formatting
		/// must already be applied by the caller.
		/// </summary>
		public static string GetString_Updater_AntispamBasesOutdatedEventLogMessage(this IResourceProvider resourceProvider, string basesIssueDate)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var v = (string)resourceProvider.GetResource("Updater_AntispamBasesOutdatedEventLogMessage");
			// string.Replace swaps every occurrence of the token, matched ordinally and
			// case-sensitively. If the template lacks the token, the text comes back unchanged. A
			// null basesIssueDate removes the token. A null template makes this call throw
			// NullReferenceException.
			v = v.Replace("##basesIssueDate##", basesIssueDate);

			return v;
		}

		/// <summary>
		/// Example: template "On ##serverName## bases of ##basesIssueDate##" with basesIssueDate
		/// "D1" and serverName "S1" yields "On S1 bases of D1".
		/// </summary>
		public static string GetString_Updater_AntispamBasesOutdatedNotificationBody(this IResourceProvider resourceProvider, string basesIssueDate, string serverName)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var v = (string)resourceProvider.GetResource("Updater_AntispamBasesOutdatedNotificationBody");
			v = v.Replace("##basesIssueDate##", basesIssueDate);
			// Replacements run one after another on the already-substituted text. If
			// basesIssueDate itself contains ##serverName##, that text is replaced here too, so
			// the order of these two lines matters.
			v = v.Replace("##serverName##", serverName);

			return v;
		}

		/// <summary>
		/// Only ##serverName## is filled in this subject text; any other token present in the
		/// template stays in the output unchanged.
		/// </summary>
		public static string GetString_Updater_AntispamBasesOutdatedNotificationSubject(this IResourceProvider resourceProvider, string serverName)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var v = (string)resourceProvider.GetResource("Updater_AntispamBasesOutdatedNotificationSubject");
			v = v.Replace("##serverName##", serverName);

			return v;
		}

		public static string GetString_Updater_AntispamBasesUpToDateEventLogMessage(this IResourceProvider resourceProvider, string basesIssueDate)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var v = (string)resourceProvider.GetResource("Updater_AntispamBasesUpToDateEventLogMessage");
			v = v.Replace("##basesIssueDate##", basesIssueDate);

			return v;
		}

		/// <summary>
		/// Same single-token filling as the antispam event-log variant; only the resource key
		/// differs, so the two templates can be edited independently.
		/// </summary>
		public static string GetString_Updater_AntivirusBasesOutdatedEventLogMessage(this IResourceProvider resourceProvider, string basesIssueDate)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var v = (string)resourceProvider.GetResource("Updater_AntivirusBasesOutdatedEventLogMessage");
			v = v.Replace("##basesIssueDate##", basesIssueDate);

			return v;
		}

		public static string GetString_Updater_AntivirusBasesOutdatedNotificationBody(this IResourceProvider resourceProvider, string basesIssueDate, string serverName)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var v = (string)resourceProvider.GetResource("Updater_AntivirusBasesOutdatedNotificationBody");
			v = v.Replace("##basesIssueDate##", basesIssueDate);
			v = v.Replace("##serverName##", serverName);

			return v;
		}

		public static string GetString_Updater_AntivirusBasesOutdatedNotificationSubject(this IResourceProvider resourceProvider, string serverName)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var v = (string)resourceProvider.GetResource("Updater_AntivirusBasesOutdatedNotificationSubject");
			v = v.Replace("##serverName##", serverName);

			return v;
		}

		public static string GetString_Updater_AntivirusBasesUpToDateEventLogMessage(this IResourceProvider resourceProvider, string basesIssueDate)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var v = (string)resourceProvider.GetResource("Updater_AntivirusBasesUpToDateEventLogMessage");
			v = v.Replace("##basesIssueDate##", basesIssueDate);

			return v;
		}

		/// <summary>
		/// From here through Updater_UpdateBasesMessage the getters take no arguments, and the
		/// labels come back without substitution.
		/// </summary>
		public static string GetString_Updater_Base_Distribution_Proxy_Settings(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var v = (string)resourceProvider.GetResource("Updater_Base_Distribution_Proxy_Settings");

			return v;
		}

		public static string GetString_Updater_Base_Distribution_Storage_Settings(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var v = (string)resourceProvider.GetResource("Updater_Base_Distribution_Storage_Settings");

			return v;
		}

		public static string GetString_Updater_Base_Distribution_Use_Default_Proxy_Settings(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var v = (string)resourceProvider.GetResource("Updater_Base_Distribution_Use_Default_Proxy_Settings");

			return v;
		}

		public static string GetString_Updater_Base_Distribution_UseProxy(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var v = (string)resourceProvider.GetResource("Updater_Base_Distribution_UseProxy");

			return v;
		}

		public static string GetString_Updater_Base_Distributor_Title(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var v = (string)resourceProvider.GetResource("Updater_Base_Distributor_Title");

			return v;
		}

		public static string GetString_Updater_Is_Base_Distributor(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var v = (string)resourceProvider.GetResource("Updater_Is_Base_Distributor");

			return v;
		}

		public static string GetString_Updater_OnlyLocalServerWillBeUpdatedWarning(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var v = (string)resourceProvider.GetResource("Updater_OnlyLocalServerWillBeUpdatedWarning");

			return v;
		}

		public static string GetString_Updater_UnhandledException(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var v = (string)resourceProvider.GetResource("Updater_UnhandledException");

			return v;
		}

		public static string GetString_Updater_UpdateBasesMessage(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var v = (string)resourceProvider.GetResource("Updater_UpdateBasesMessage");

			return v;
		}

		/// <summary>
		/// Example: template "Failed: ##errorMessage## (##updatingSettings##)" with "E" and "U"
		/// gives "Failed: E (U)".
		/// </summary>
		public static string GetString_Updater_UpdateOperationFailed(this IResourceProvider resourceProvider, string errorMessage, string updatingSettings)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var v = (string)resourceProvider.GetResource("Updater_UpdateOperationFailed");
			v = v.Replace("##errorMessage##", errorMessage);
			// This runs after the error-message substitution, so an errorMessage that contains
			// ##updatingSettings## also gets that text replaced by updatingSettings.
			v = v.Replace("##updatingSettings##", updatingSettings);

			return v;
		}

		#endregion

		/// <summary>
		/// This getter sits outside both regions but follows the same pattern. It performs no
		/// substitution and returns whatever string, or null, the provider holds for the key.
		/// </summary>
		public static string GetString_UserUpgradeNote_ForBlackAndWhiteLists(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var v = (string)resourceProvider.GetResource("UserUpgradeNote_ForBlackAndWhiteLists");
			return v;
		}
	}
}
