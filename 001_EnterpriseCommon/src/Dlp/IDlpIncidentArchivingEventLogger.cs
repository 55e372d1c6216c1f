/*
 * WCF contract for logging an archiving request: who asked, how many incidents are included, and
 * their earliest and latest dates.
 */
using System;
using System.ServiceModel;

namespace Enterprise.Common.Dlp
{
    [ServiceContract]
    public interface IDlpIncidentArchivingEventLogger
    {
        [OperationContract]
        void LogArchivingWasRequested(string initiator, uint totalIncidentCount, DateTime incidentMinDate, DateTime incidentMaxDate);
    }
}
