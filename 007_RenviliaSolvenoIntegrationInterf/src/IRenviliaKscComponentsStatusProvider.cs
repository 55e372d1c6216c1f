/*
 * WCF service contract exposing one operation that returns Renvilia component statuses.
 */
using System.ServiceModel;

namespace Renvilia.Solveno.Integration.Interfaces
{
	[ServiceContract]
	public interface IRenviliaKscComponentsStatusProvider
	{
		[OperationContract]
		RenviliaComponentsStatusInfo GetComponentsStatusInfo();
	}
}
