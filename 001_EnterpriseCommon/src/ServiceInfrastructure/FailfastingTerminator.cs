/*
 * Ends the process at once through Environment.FailFast; finally blocks and finalizers do not run.
 */
using System;

namespace Enterprise.Common.ServiceInfrastructure
{
   public sealed class FailfastingTerminator : IProcessTerminator
   {
      public void StartTermination()
      {
         Environment.FailFast(string.Empty);
      }
   }
}
