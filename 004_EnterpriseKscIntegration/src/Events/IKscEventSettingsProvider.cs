/*
 * Contract for supplying the whole set of KscEventSettings as an array.
 */
using Enterprise.Ksc.Integration.Interfaces;

namespace Enterprise.Ksc.Integration.Events
{
    public interface IKscEventSettingsProvider
    {
        KscEventSettings[] GetEventSettings();
    }
}
