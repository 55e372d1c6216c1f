/*
 * Fixes the generic notifier to RenviliaKscEventSettingsFactory and adds no members.
 */
using Enterprise.Ksc.Integration.Interfaces;

namespace Renvilia.Solveno.Integration.Interfaces
{
	public interface IRenviliaProductSpecificKscEventsNotifier : IProductSpecificKscEventsNotifier<RenviliaKscEventSettingsFactory>
	{
	}
}
