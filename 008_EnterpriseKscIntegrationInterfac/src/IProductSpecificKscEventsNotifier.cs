/*
 * Contract for a product's KSC event sink: it exposes its event-settings factory and accepts the
 * events built from it.
 */
using JetBrains.Annotations;

namespace Enterprise.Ksc.Integration.Interfaces
{
	public interface IProductSpecificKscEventsNotifier<out TEventSettingsFactory> where TEventSettingsFactory : KscEventSettingsFactoryBase
	{
		TEventSettingsFactory KscEventSettingsFactory { get; }

		void NotifyEvent([NotNull]KscEvent kscEvent);
	}
}
