/*
 * Joins a category and a policy into one label: "Mail" and "Cards" give "Mail: Cards", and a null
 * argument formats as an empty string.
 */
using PostSharp.Patterns.Diagnostics;
using LogAttribute = Enterprise.Common.Lifecycle.LogAttribute;
namespace Enterprise.Statistics.Reports.Dlp.DetailedIncidents
{
    internal static class DetailedIncidentsReportFormattingHelpers
    {
        [Log(AttributeExclude = true)]
        public static string GetCategoryAndPolicyFormattedString(string categoryName, string policyName)
        {
            return string.Format("{0}: {1}", categoryName, policyName);
        }
    }
}
