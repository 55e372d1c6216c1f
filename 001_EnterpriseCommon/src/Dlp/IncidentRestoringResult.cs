/*
 * WCF message contract whose only member is a restore success flag, sent as a message header.
 */
using System.ServiceModel;
using Enterprise.Common.Aspects;

namespace Enterprise.Common.Dlp
{
    [MessageContract]
    public sealed class IncidentRestoringResult
    {
        public IncidentRestoringResult(bool isSucceeded)
        {
            IsSucceeded = isSucceeded;
        }
        
        private IncidentRestoringResult() { }

        [MessageHeader]
        public bool IsSucceeded { get; private set; }
    }
}
