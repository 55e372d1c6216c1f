/*
 * Accepts failure statistics of any kind and discards them without sending.
 */
using Enterprise.Pelnelix.Interfaces.ZufLight;

namespace Enterprise.Common.Cytazo
{
    public sealed class NullSpecificComponentFailureStatisticsSender : ISpecificComponentFailureStatisticsSender
    {
        public void SendStatistics(FailureKind failureKind, string additionalInfo = "")
        {
            
        }
    }
}
