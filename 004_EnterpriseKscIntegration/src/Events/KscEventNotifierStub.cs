/*
 * Implementation of IKscEventsNotifier whose Notify throws NotSupportedException for every event
 * it is given.
 */
using System;
using Enterprise.Ksc.Integration.Interfaces;

namespace Enterprise.Ksc.Integration.Events
{
    public sealed class KscEventNotifierStub: IKscEventsNotifier
    {
        public void Notify(KscEvent kscEvent)
        {
            throw new NotSupportedException();
        }
    }
}
