/*
 * Builds a metadata filtering expression that limits DLP incident report data to Active Directory
 * users, picking the strategy from the report settings' filtration mode. The public entry point
 * dispatches to one of two abstract hooks that subclasses implement. Those hooks can use the
 * shared helpers either to match everything or to turn a selected AD object into user GUIDs,
 * expanding containers through the injected group members provider.
 */
using System;
using System.Linq;
using Enterprise.Backup.MetadataStore.MetadataFiltering;
using Enterprise.Common;
using Enterprise.Common.ActiveDirectory;
using Enterprise.Configuration.Subsets.Dlp;
using Enterprise.Configuration.Subsets.Dlp.Reports;

namespace Enterprise.Statistics.Reports.Dlp
{
    public abstract class AdObjectsFilteringExpressionProvider
    {
        private readonly IGroupMembersProvider _groupMembersProvider;

        protected AdObjectsFilteringExpressionProvider(IGroupMembersProvider groupMembersProvider)
        {
            _groupMembersProvider = groupMembersProvider;
        }

        public MetadataFilteringExpression GetAdObjectsFilteringExpression(IDlpIncidentsBasedReportSettings reportSettings)
        {
            switch (reportSettings.AdUsersFiltrationMode)
            {
                case AdUsersFiltrationMode.AllUsers:
                    return GetFilteringExpressionInAllUsersMode(reportSettings);

                case AdUsersFiltrationMode.SpecificUsers:
                    return GetFilteringExpressionInSpecificUsersMode(reportSettings);

                default:
                    // Any mode other than the two handled ones throws instead of falling back to
                    // an unfiltered expression.
                    throw new InvalidEnumValueException(reportSettings.AdUsersFiltrationMode);
            }
        }

        protected Guid[] GetUsersGuidsAndExpandGroupsIfNeeded(IDlpAdObject selectedObject)
        {
            // A non-container gives a one-element array of its own GUID. A container is replaced
            // by the GUIDs of the users the provider returns, so an empty group yields an empty
            // array.
            return !selectedObject.IsContainer
                ? new[] { selectedObject.ObjectGuid }
                : _groupMembersProvider.GetGroupUsers(selectedObject.ObjectGuid)
                        .Select(item => item.ObjectGuid)
                        .ToArray();
        }

        protected static MetadataFilteringExpression GetAllUsers()
        {
            return new EverythingMatchExpression();
        }

        protected abstract MetadataFilteringExpression GetFilteringExpressionInAllUsersMode(IDlpIncidentsBasedReportSettings reportSettings);

        protected abstract MetadataFilteringExpression GetFilteringExpressionInSpecificUsersMode(IDlpIncidentsBasedReportSettings reportSettings);
    }
}
