using System;
using System.ServiceModel;

namespace Enterprise.Common.Services
{
	/// <summary>
	/// Reads the execution context of the current call flow. A WCF contract, so that another
	/// process can read it remotely; the overload taking a creator is local only.
	/// </summary>
	[ServiceContract]
	public interface IExecutionContextGetter
	{
		bool IsCurrentExecutionContextDefined { [OperationContract] get; }

		[OperationContract]
		string GetCurrentExecutionContext();

		string GetCurrentExecutionContext(Func<string> contextCreator);
	}
}
