/*
 * Holds four formatting and localization dependencies: a template transformer, a format provider,
 * a culture and a resource provider. All four are assigned once in the constructor and can't be
 * changed afterwards, because the setters are private. No argument is checked for null.
 */
using System;
using System.Globalization;
using Enterprise.Common.Localizing;
using Enterprise.Notifications.Transformation;
using PostSharp.Patterns.Diagnostics;
using LogAttribute = Enterprise.Common.Lifecycle.LogAttribute;
namespace Enterprise.Statistics.Reports.Dlp.DlpKpiReport
{
    public sealed class DlpKpiReportEntityValueProviderParams
    {
        [Log(AttributeExclude = true)]
        public DlpKpiReportEntityValueProviderParams(ITemplateTransformer templateTransformer, IFormatProvider formatProvider, CultureInfo regionalSettings,
        IResourceProvider resourceProvider)
        {
            ResourceProvider = resourceProvider;
            TemplateTransformer = templateTransformer;
            FormatProvider = formatProvider;
            RegionalSettings = regionalSettings;
        }

        public ITemplateTransformer TemplateTransformer { [Log(AttributeExclude = true)] get; [Log(AttributeExclude = true)] private set; }

        /// <summary>
        /// A CultureInfo is itself an IFormatProvider, but nothing here ties FormatProvider to
        /// RegionalSettings, so a caller may pass two different ones.
        /// </summary>
        public IFormatProvider FormatProvider { [Log(AttributeExclude = true)] get; [Log(AttributeExclude = true)] private set; }

        public CultureInfo RegionalSettings { [Log(AttributeExclude = true)] get; [Log(AttributeExclude = true)] private set; }

        public IResourceProvider ResourceProvider { [Log(AttributeExclude = true)] get; [Log(AttributeExclude = true)] private set; }
    }
}
