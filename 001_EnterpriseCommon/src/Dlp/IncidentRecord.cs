/*
 * Packs an incident and its raw data into a WCF message contract. Incident and IncidentDataLength
 * travel as message headers, while IncidentData is the body stream. Disposing the record disposes
 * that stream, so whoever holds the record owns the stream given to the constructor.
 */
using System;
using System.ServiceModel;
using System.IO;
using Enterprise.Common.Aspects;

namespace Enterprise.Common.Dlp
{
    [MessageContract]
    public sealed class IncidentRecord<TIncident> : IDisposable
        where TIncident : DlpIncidentBase
    {
        [AutoToString]
        public IncidentRecord(
            TIncident incident,
            Stream incidentData,
            long incidentDataLength)
        {
            Incident = incident;
            IncidentData = incidentData;
            IncidentDataLength = incidentDataLength;
        }
        
        private IncidentRecord() { }

        [MessageHeader]
        [AutoToString]
        public TIncident Incident { get; private set; }

        [MessageBodyMember]
        [AutoToString]
        public Stream IncidentData { get; private set; }

        [MessageHeader]
        public long IncidentDataLength { get; private set; }

        public void Dispose()
        {
            IncidentData.Dispose();
        }
    }
}
