/*
 * Selects an available domain controller; forced rediscovery is optional and off by default.
 */
using System.DirectoryServices;

namespace Enterprise.Common.ActiveDirectory
{
    public interface IDomainControllerSelector
    {
        void SelectAvailableDomainController(bool forceRediscovery = false);
    }
}
