/*
 * WCF contract that deletes reports by id and declares SQL-error and human-readable faults.
 */
namespace Enterprise.Statistics.Reports
{
	using System.Collections.Generic;
	using System.ServiceModel;
	using Enterprise.Common;

	[ServiceContract]
	public interface IReportDeleter
	{
		[
			OperationContract,
			FaultContract(typeof(SqlErrorDescription)),
			FaultContract(typeof(HumanReadableException))
		]
		void Delete(IEnumerable<string> reportIds);
	}
}
