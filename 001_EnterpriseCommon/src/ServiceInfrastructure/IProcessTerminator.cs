/*
 * A WCF contract through which a caller starts this process's termination.
 */
using System.ServiceModel;

namespace Enterprise.Common.ServiceInfrastructure
{
   [ServiceContract]
   public interface IProcessTerminator
   {
      [OperationContract]
      void StartTermination();
   }
}
