/*
 * Lets components hear when the process starts terminating.
 */
using System;

namespace Enterprise.Common.ServiceInfrastructure
{
   public interface IProcessTerminationEvents
   {
      event Action ProcessTerminationStarted;
   }
}
