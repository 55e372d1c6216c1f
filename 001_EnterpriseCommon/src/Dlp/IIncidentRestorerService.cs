/*
 * WCF contract, generic over the incident type, that restores an incident record if it does not
 * already exist and reports the result.
 */
using System.ServiceModel;

namespace Enterprise.Common.Dlp
{
    [ServiceContract]
    public interface IIncidentRestorerService<TIncident> where TIncident : DlpIncidentBase
    {
        [OperationContract]
        IncidentRestoringResult RestoreIfNotExists(IncidentRecord<TIncident> incidentRecord);
    }
}
