/*
 * Carries the resource and format providers together with four sets of integer verdict codes. The
 * dashboard model uses these sets to classify items as bad, optional bad, unchecked or good.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Enterprise.Common.Localizing;
using Statistics.Reports.Model;

namespace Statistics.Dashboard
{
	public sealed class DashboardStatisticsReportModelParameters : StatisticsReportModelBaseParameters
	{
		public DashboardStatisticsReportModelParameters(IResourceProvider resourceProvider, IFormatProvider regionalSettingsProvider,
			IEnumerable<int> badVerdicts, IEnumerable<int> optionalBadVerdicts, IEnumerable<int> uncheckedVerdicts, IEnumerable<int> goodVerdicts
			) : base(resourceProvider, regionalSettingsProvider)
		{
			// Each sequence is copied into a new list before it is wrapped, so later changes to
			// the caller's collection don't reach these sets; a null sequence throws here.
			BadVerdicts = badVerdicts.ToList().AsReadOnly();
			OptionalBadVerdicts = optionalBadVerdicts.ToList().AsReadOnly();
			UncheckedVerdicts = uncheckedVerdicts.ToList().AsReadOnly();
			GoodVerdicts = goodVerdicts.ToList().AsReadOnly();
		}

		public ReadOnlyCollection<int> BadVerdicts { get; private set; }
		public ReadOnlyCollection<int> OptionalBadVerdicts { get; private set; }
		public ReadOnlyCollection<int> UncheckedVerdicts { get; private set; }
		public ReadOnlyCollection<int> GoodVerdicts { get; private set; }
	}
}
