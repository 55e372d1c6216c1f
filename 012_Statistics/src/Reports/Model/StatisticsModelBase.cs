/*
 * Base for statistics models, holding the statistics data and the shared providers. The
 * constructor checks both arguments against null before it stores them.
 */
using System;
using Enterprise.Common;

namespace Statistics.Reports.Model
{
	[Serializable]
	public abstract class StatisticsModelBase
	{
		/// <summary>
		/// Parameters are not serialized, so after deserialization only ReportStatisticsData comes
		/// back and Parameters is null.
		/// </summary>
		[NonSerialized]
		private StatisticsReportModelBaseParameters _parameters;

		protected StatisticsModelBase(ScanResultReportStatisticsData reportStatisticsData, StatisticsReportModelBaseParameters parameters)
		{
			AdvancedGuard.CheckValuesNotNull(new { reportStatisticsData, parameters });

			Parameters = parameters;
			ReportStatisticsData = reportStatisticsData;
		}

		/// <summary>
		/// default constructor should exist to satisfy serializer
		/// </summary>
		protected StatisticsModelBase()
		{
		}

		public ScanResultReportStatisticsData ReportStatisticsData { get; set; }
		protected StatisticsReportModelBaseParameters Parameters
		{
			get
			{
				return _parameters;
			}
			
			private set
			{
				_parameters = value;
			}
		}
	}
}
