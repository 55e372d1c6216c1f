/*
 * Holds an immutable from-to range for reports and rejects a from date later than the to date.
 */
using System;

using Enterprise.Common;

namespace Enterprise.Statistics.Reports
{
	/// <summary>
	/// Represents a <see cref="FromDate"/> - <see cref="ToDate"/> time period, useful for building reports.
	/// </summary>
	[Serializable]
	public class ReportPeriod
	{
		/// <summary>
		/// Initializes a new instance of <see cref="ReportPeriod"/> class.
		/// </summary>
		public ReportPeriod(DateTimeOffset fromDate, DateTimeOffset toDate)
		{
			// Equal dates pass, so a zero-length period is allowed. A failed check throws
			// ContractViolationException.
			Guard.CheckTrue<ContractViolationException>(fromDate <= toDate, () => new ContractViolationException("fromDate <= toDate"));
			FromDate = fromDate;
			ToDate = toDate;
		}

		/// <summary>
		/// Gets report "from" date.
		/// </summary>
		public DateTimeOffset FromDate
		{
			get;
			private set;
		}

		/// <summary>
		/// Gets report "to" date.
		/// </summary>
		public DateTimeOffset ToDate
		{
			get;
			private set;
		}

		/// <summary>
		/// See <see cref="Object.ToString"/>.
		/// </summary>
		public override string ToString()
		{
			// The dates are formatted with the current culture's default format here.
			return $"{nameof (FromDate)}: {FromDate}, {nameof (ToDate)}: {ToDate}";
		}
	}
}
