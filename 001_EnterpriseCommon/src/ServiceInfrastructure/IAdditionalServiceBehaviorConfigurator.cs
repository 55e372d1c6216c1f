using System.Collections.Generic;
using System.ServiceModel.Description;

namespace Enterprise.Common.ServiceInfrastructure
{
   /// <summary>
   /// Adjusts a service host's behaviors after the publisher has set its own.
   /// </summary>
   public interface IAdditionalServiceBehaviorConfigurator
   {
      void Configure(KeyedByTypeCollection<IServiceBehavior> behaviors);
   }
}
