/*
 * Adds and removes ISubsetUpdatedEventRaiser instances as dependants, and unregistering takes the
 * same raiser instance that was passed to registration.
 */
namespace Enterprise.Configuration.UpdateNotifications
{
    public interface IDependantSubsetUpdatedEventRaisersRegistrar
    {
        void RegisterDependantEventRaiser(ISubsetUpdatedEventRaiser dependantSubsetUpdatedEventRaiser);
        void UnregisterDependantEventRaiser(ISubsetUpdatedEventRaiser dependantSubsetUpdatedEventRaiser);
    }
}
