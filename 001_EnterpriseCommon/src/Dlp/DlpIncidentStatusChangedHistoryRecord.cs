/*
 * Records a change of an incident's status and renders it as localized text. GetBody localizes the
 * From and To values through their enum attributes and formats them into a status-change sentence.
 * It then appends a separately formatted line that uses the inherited Comment.
 */
using System;
using System.Linq;
using Enterprise.Common.Localizing;
using Enterprise.Common.Serialization;
using Enterprise.Common.Aspects;

namespace Enterprise.Common.Dlp
{
    [Serializable]
    [AutoToString]
    [XmlIncorrectCharactersInStringsSuppressed]
    public class DlpIncidentStatusChangedHistoryRecord
        : DlpIncidentHistoryRecordBase
    {
        public DlpIncidentStatus From { get; set; }

        public DlpIncidentStatus To { get; set; }

        public override string GetBody(IResourceProvider resourceProvider)
        {
            var statusLocalizer = new AttributeBasedEnumValueLocalizer<DlpIncidentStatus>(resourceProvider);
            // The two resource strings are joined directly with no separator, so any spacing or
            // line break between them must come from the resource texts themselves.
            var details = string.Concat(
                EnterpriseResourcesStringsResourceProviderHelper.GetString_DlpIncidents_StatusChangedText(resourceProvider,
                    statusLocalizer.GetLocalizedString(From),
                    statusLocalizer.GetLocalizedString(To)),
                    EnterpriseResourcesStringsResourceProviderHelper.GetString_DlpIncidents_StatusChangedCommentText(resourceProvider,
                    Comment));

            return details;
        }
    }
}
