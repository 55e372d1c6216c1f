/*
 * XML-serializable report data model. A root holds a list of containers, each pairing one period
 * with a list of items of a type the caller chooses. ReportStatisticsDataItem is one such item
 * type, holding a verdict code and a count. Constructors create empty lists, so items can be added
 * without null checks. Element names are fixed by XmlElement attributes and written unqualified.
 */
using System;
using System.Collections.Generic;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Enterprise.Statistics.Reports.Model
{
    [Serializable]
    public class ReportStatisticsDataItem
    {
        public int Verdict { get; set; }

        public long Count { get; set; }
    }

    [Serializable]
    public class GenericReportStatisticsData<TReportStatisticsDataItem>
    {
        public GenericReportStatisticsData()
        {
            StatisticsItems = new List<GenericReportStatisticsDataItemContainer<TReportStatisticsDataItem>>();
        }

        /// <summary>
        /// XmlElement on a list writes each entry as a repeated stat_item element directly under
        /// the parent, with no wrapping list element.
        /// </summary>
        [XmlElement("stat_item", Form = XmlSchemaForm.Unqualified)]
        public List<GenericReportStatisticsDataItemContainer<TReportStatisticsDataItem>> StatisticsItems { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class GenericReportStatisticsDataItemContainer<TReportStatisticsDataItem>
    {
        public GenericReportStatisticsDataItemContainer()
        {
            Items = new List<TReportStatisticsDataItem>();
        }

        [XmlElement("period", Form = XmlSchemaForm.Unqualified)]
        public ReportStatisticsPeriodItem Period { get; set; }

        /// <summary>
        /// Each item becomes a repeated item element next to the single period element.
        /// </summary>
        [XmlElement("item", Form = XmlSchemaForm.Unqualified)]
        public List<TReportStatisticsDataItem> Items { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ReportStatisticsPeriodItem
    {
        /// <summary>
        /// The XML names timeFrom and timeTo differ from the property names, so renaming the
        /// properties does not change the XML.
        /// </summary>
        [XmlElement("timeFrom", Form = XmlSchemaForm.Unqualified)]
        public DateTime From { get; set; }

        [XmlElement("timeTo", Form = XmlSchemaForm.Unqualified)]
        public DateTime To { get; set; }

        [XmlElement("PeriodDisplayValue", Form = XmlSchemaForm.Unqualified)]
        public string PeriodDisplayValue { get; set; }
    }
}
