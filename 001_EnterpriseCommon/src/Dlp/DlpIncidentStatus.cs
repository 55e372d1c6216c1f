/*
 * Six incident statuses, from New through ClosedByOtherReason, with a localizer type attached.
 * XmlEnum writes each status as numeric text, so renaming a member keeps serialized XML readable,
 * but changing an XmlEnum string would not.
 */
using System.Xml.Serialization;
using Enterprise.Common.ExtensionAlgorithms;
using Enterprise.Common.Localizing;

namespace Enterprise.Common.Dlp
{
    [EnumLocalizerType(typeof(DlpIncidentStatusLocalizer))]
    public enum DlpIncidentStatus
    {
        [XmlEnum("0")]
        New = 0,

        [XmlEnum("1")]
        InProgress = 1,

        [XmlEnum("2")]
        ResolvedIssue = 2,

        [XmlEnum("3")]
        FalsePositive = 3,

        [XmlEnum("4")]
        NotAnIncident = 4,

        [XmlEnum("5")]
        ClosedByOtherReason = 5
    }
}
