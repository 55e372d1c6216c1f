/*
 * WCF service contract with one operation running everything due by now.
 */
using System.ServiceModel;

namespace Enterprise.Common.Time
{
  [ServiceContract]
  public interface IScheduleDrivenJobsSupervisor
  {
    [OperationContract]
    void DoEverythingThatIsDueByNow();
  }
}
