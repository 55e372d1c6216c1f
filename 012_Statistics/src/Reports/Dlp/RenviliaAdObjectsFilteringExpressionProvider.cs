/*
 * Supplies the metadata filters that restrict DLP incident reports by violator. In all-users mode
 * it returns the base class's GetAllUsers expression. In specific-users mode it turns the selected
 * users and groups into GUIDs, removes duplicates, and matches them against the incident's
 * ViolatorAdObjectGuid property.
 */
using System.Linq;
using Enterprise.Backup.MetadataStore.MetadataFiltering;
using Enterprise.Common.ActiveDirectory;
using Enterprise.Common.Helpers;
using Enterprise.Configuration.Subsets.Dlp.Reports;
using Enterprise.Statistics.Reports.Dlp;
using Renvilia.Dlp.Incidents;

namespace Statistics.Reports.Dlp
{
	public sealed class RenviliaAdObjectsFilteringExpressionProvider : AdObjectsFilteringExpressionProvider
	{
		public RenviliaAdObjectsFilteringExpressionProvider(IGroupMembersProvider groupMembersProvider)
			: base(groupMembersProvider) { }

		protected override MetadataFilteringExpression GetFilteringExpressionInAllUsersMode(IDlpIncidentsBasedReportSettings reportSettings)
		{
			return GetAllUsers();
		}

		protected override MetadataFilteringExpression GetFilteringExpressionInSpecificUsersMode(IDlpIncidentsBasedReportSettings reportSettings)
		{
			var guids = reportSettings
				.SelectedUsersAndGroups
				.SelectMany(GetUsersGuidsAndExpandGroupsIfNeeded)
				.Distinct()
				.ToArray();

			// With an empty GUID list a match-nothing expression is returned, so the AD-object
			// filter is never built without GUIDs.
			if (!guids.Any())
				return new NothingMatchExpression();

			return new AdObjectsFilteringExpression(
				PropertyInfoExtractor<DlpIncident>.GetName(model => model.ViolatorAdObjectGuid),
				guids);
		}
	}
}
