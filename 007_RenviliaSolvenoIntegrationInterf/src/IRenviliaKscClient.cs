/*
 * Extends IKscClient with Renvilia component-status reads and checking or applying activation
 * codes.
 */
using Enterprise.Ksc.Integration;

namespace Renvilia.Solveno.Integration.Interfaces
{
	public interface IRenviliaKscClient : IKscClient
	{
		RenviliaComponentsStatusInfo GetComponentsStatusInfo();

		bool IsActivationCodeApplicable(string activationCode);

		void ApplyActivationCode(string activationCode);
	}
}
