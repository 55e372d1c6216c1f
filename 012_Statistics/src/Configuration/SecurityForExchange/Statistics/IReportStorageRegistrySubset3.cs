using System.Collections.Generic;
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Statistics
{
	/// <summary>
	/// Settings subset that lists the stored reports.
	/// </summary>
	public interface IReportStorageRegistrySubset3 : ISubsetBase
	{
		IList<ReportDescriptor2> Reports { get; set; }
	}
}
