/*
 * Builds the text that names who a DLP report covers. It joins the display name and domain of each
 * selected user or group, or returns a localized all-users string when nothing is selected.
 */
using System.Linq;
using Enterprise.Common.ActiveDirectory;
using Enterprise.Common.Collections;
using Enterprise.Common.Localizing;
using Enterprise.Statistics.Reports.Dlp;
using Enterprise.Statistics.Reports.Dlp.DetailedIncidents;

namespace Statistics.Reports.Dlp
{
	public sealed class DetailedIncidentsReportSelectedUsersProvider : IDetailedIncidentsReportSelectedUsersProvider
	{
		private readonly IResourceProvider _resourceProvider;
		private readonly IDirectoryEntryFactory _directoryEntryFactory;

		public DetailedIncidentsReportSelectedUsersProvider(
			IResourceProvider resourceProvider,
			IDirectoryEntryFactory directoryEntryFactory)
		{
			_resourceProvider = resourceProvider;
			_directoryEntryFactory = directoryEntryFactory;
		}

		public string GetSelectedUsers(DlpReportModel reportModel)
		{
			// No entries yields the resource string. Two entries yield "X, Y", each name looked up
			// by the entry's object GUID.
			return reportModel.SelectedUsersAndGroups.Any()
				? reportModel.SelectedUsersAndGroups.JoinToString(", ", item => _directoryEntryFactory.GetDisplayNameWithDomain(item.ObjectGuid))
				: _resourceProvider.GetString_DlpIncidentDetailedReport_AllUsers();
		}
	}
}
