/*
 * Bundles the resource provider for localized strings with the format provider for numbers and
 * dates. Both are stored exactly as given and can't change after construction.
 */
using System;
using Enterprise.Common.Localizing;

namespace Statistics.Reports.Model
{
	public class StatisticsReportModelBaseParameters
	{
		public StatisticsReportModelBaseParameters(IResourceProvider resourceProvider, IFormatProvider regionalSettingsProvider)
		{
			ResourceProvider = resourceProvider;
			RegionalSettingsProvider = regionalSettingsProvider;
		}

		public IResourceProvider ResourceProvider { get; private set; }
		public IFormatProvider RegionalSettingsProvider { get; private set; }
	}
}
