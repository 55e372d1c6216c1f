namespace Enterprise.Statistics.Reports
{
	using System.ServiceModel;

	/// <summary>
	/// Faults are declared so callers get a readable or SQL error description instead of a generic
	/// fault.
	/// </summary>
	[ServiceContract]
	public interface IReportDataProvider
	{
		/// <summary>
		/// Loads the report body.
		/// </summary>
		/// <param name="reportId">Report id.</param>
		/// <returns></returns>
		[
			OperationContract,
			FaultContract(typeof(Common.HumanReadableException)),
			FaultContract(typeof(Common.SqlErrorDescription))
		]
		string GetReportBody(string reportId);
	}
}
