/*
 * Three severities ordered from Low to High, with a localizer type attached. XML serialization
 * writes each one as its numeric text, so High is written as "2".
 */
using System.Xml.Serialization;
using Enterprise.Common.ExtensionAlgorithms;
using Enterprise.Common.Localizing;

namespace Enterprise.Common.Dlp
{
    [EnumLocalizerType(typeof (DlpIncidentSeverityLocalizer))]
    public enum DlpIncidentSeverity
    {
        [XmlEnum("0")]
        Low = 0,

        [XmlEnum("1")]
        Medium = 1,

        [XmlEnum("2")]
        High = 2
    }
}
