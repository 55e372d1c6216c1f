/*
 * Allow and Block incident actions, with a localizer type attached. XmlEnum makes XML
 * serialization write "0" and "1" rather than the member names.
 */
using System.Xml.Serialization;
using Enterprise.Common.ExtensionAlgorithms;
using Enterprise.Common.Localizing;

namespace Enterprise.Common.Dlp
{
    [EnumLocalizerType(typeof(DlpIncidentActionLocalizer))]
    public enum DlpIncidentAction
    {
        [XmlEnum("0")]
        Allow = 0,

        [XmlEnum("1")]
        Block = 1,
    }
}
