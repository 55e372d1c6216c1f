/*
 * Lets code raise service start and stop notifications. Each event starts with a no-op handler, so
 * raising it without subscribers never throws.
 */
using System;

namespace Enterprise.Common.ServiceInfrastructure
{
   public sealed class ServiceEventPublisher
   {
      public event Action ServiceStarted = Actions.DoNothing;

      public event Action ServiceStopped = Actions.DoNothing;

      public void RaiseServiceStarted()
      {
         ServiceStarted();
      }

      public void RaiseServiceStopped()
      {
         ServiceStopped();
      }
   }
}
