/*
 * A shared, stateless configurator that leaves the behavior collection untouched.
 * WcfServicesPublisher passes it as the default when no extra behaviors are wanted.
 */
using System.Collections.Generic;
using System.ServiceModel.Description;

namespace Enterprise.Common.ServiceInfrastructure
{
   public sealed class NullAdditionalServiceBehaviorConfigurator : IAdditionalServiceBehaviorConfigurator
   {
      public static NullAdditionalServiceBehaviorConfigurator Instance { get; } = new NullAdditionalServiceBehaviorConfigurator();

      public void Configure(KeyedByTypeCollection<IServiceBehavior> behaviors)
      {
      }
   }
}
