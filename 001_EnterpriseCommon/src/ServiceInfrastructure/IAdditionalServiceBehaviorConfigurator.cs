using System.Collections.Generic;
using System.ServiceModel.Description;

namespace Enterprise.Common.ServiceInfrastructure
{
   /// <summary>
   /// Adds or adjusts service behaviors of a host before it opens.
   /// </summary>
   public interface IAdditionalServiceBehaviorConfigurator
   {
      void Configure(KeyedByTypeCollection<IServiceBehavior> behaviors);
   }
}
