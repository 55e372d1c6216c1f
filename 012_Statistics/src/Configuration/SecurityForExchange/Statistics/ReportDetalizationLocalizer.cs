/*
 * Maps both report detail levels to display strings taken from the given resource provider;
 * ReportDetalization names this class in its EnumLocalizerType attribute.
 */
using System.Collections.Generic;
using Enterprise.Common.Localizing;

namespace Configuration.SecurityForExchange.Statistics
{
	public sealed class ReportDetalizationLocalizer : EnumLocalizer<ReportDetalization>
	{
		public override IDictionary<ReportDetalization, string> GetLocalizedValuesDictionary(IResourceProvider resourceProvider)
		{
			return new Dictionary<ReportDetalization, string>
			{
				{ ReportDetalization.Standard, resourceProvider.GetString_Report_Standard() },
				{ ReportDetalization.Detailed, resourceProvider.GetString_Report_Detailed() },
			};
		}
	}
}
