/*
 * A single method that waits for the process's termination.
 */
namespace Enterprise.Common.ServiceInfrastructure
{
   public interface ITerminationWaiter
   {
      void WaitTermination();
   }
}
