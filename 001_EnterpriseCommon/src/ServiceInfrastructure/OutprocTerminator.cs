/*
 * Lets one thread block in WaitTermination until another calls StartTermination. StartTermination
 * raises ProcessTerminationStarted and then pulses the shared lock object. The event starts with a
 * no-op handler, so raising it with no subscribers does not throw.
 */
using System;
using System.Threading;
using Enterprise.Common.Cytazo;

namespace Enterprise.Common.ServiceInfrastructure
{
   public sealed class OutprocTerminator : IProcessTerminator, IProcessTerminationEvents, ITerminationWaiter
   {
      private readonly object _terminationObject;

      public OutprocTerminator()
      {
         _terminationObject = new object();
      }

      public event Action ProcessTerminationStarted = Actions.DoNothing;

      public void StartTermination()
      {
         ProcessTerminationStarted();
         TestProductFailuresCreator.HangOnFinishIfNeeded();

         lock (_terminationObject)
         {
            // Pulse wakes one thread blocked in WaitTermination on the same lock object.
            Monitor.Pulse(_terminationObject);
         }
      }

      public void WaitTermination()
      {
         lock (_terminationObject)
         {
            Monitor.Wait(_terminationObject);
         }
      }
   }
}
