/*
 * WCF service contract returning pending KscEvent objects as an array; KscEventsProvider empties
 * its queue on each call.
 */
using System.ServiceModel;

using Enterprise.Ksc.Integration.Interfaces;

namespace Enterprise.Ksc.Integration.Events
{
    [ServiceContract]
    public interface IKscEventsProvider
    {
        [OperationContract]
        KscEvent[] GetEvents();

    }
}
