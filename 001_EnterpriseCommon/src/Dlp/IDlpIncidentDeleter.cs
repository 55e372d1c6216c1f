/*
 * WCF contract for deleting one incident by metadata ID, or all archived incidents.
 */
using System.ServiceModel;

namespace Enterprise.Common.Dlp
{
    [ServiceContract]
    public interface IDlpIncidentDeleter
    {
        [OperationContract]
        void Delete(long incidentMetadataId);

        [OperationContract]
        void DeleteAllArchivedIncidents();
    }
}
