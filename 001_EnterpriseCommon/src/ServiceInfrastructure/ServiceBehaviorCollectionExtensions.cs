/*
 * Provides a get-or-add helper for WCF service behaviors.
 */
using System.Collections.Generic;
using System.ServiceModel.Description;

namespace Enterprise.Common.ServiceInfrastructure
{
   public static class ServiceBehaviorCollectionExtensions
   {
      /// <summary>
      /// Find returns an existing behavior of this type, for example one applied as an attribute on
      /// the service class. Otherwise a default instance is added and returned. In both cases the
      /// caller's later settings change the instance the host will actually use.
      /// </summary>
      public static TServiceBehavior GetOrCreate<TServiceBehavior>(this KeyedByTypeCollection<IServiceBehavior> serviceBehaviors) where TServiceBehavior : class, IServiceBehavior, new()
      {
         var oldBehavior = serviceBehaviors.Find<TServiceBehavior>();
         if (oldBehavior == null)
         {
            var newBehavior = new TServiceBehavior();
            serviceBehaviors.Add(newBehavior);
            return newBehavior;
         }
         return oldBehavior;
      }
   }
}
