/*
 * Describes one service to publish: the instance, the contract interface it is exposed under, and
 * two hosting flags read by the hosting code.
 */
using System;

namespace Enterprise.Common.ServiceInfrastructure
{
   public sealed class PublishedService
   {
      public Type ServiceInterfaceType { get; private set; }

      public object ServiceInstance { get; private set; }

      public bool UseSynchronizationContext { get; private set; }

      public bool UseReliableSession { get; private set; }

      /// <summary>
      /// The contract type is the compile-time T, not the instance's runtime type. For example,
      /// passing a concrete service as T = IFoo publishes IFoo. Both flags default to true.
      /// </summary>
      public static PublishedService CreatePublishedService<T>(T serviceInstance, bool useSynchronizationContext = true, bool useReliableSession = true) where T : class
      {
         return new PublishedService
         {
            ServiceInstance = serviceInstance,
            ServiceInterfaceType = typeof (T),
            UseSynchronizationContext = useSynchronizationContext,
            UseReliableSession = useReliableSession
         };
      }

      public static PublishedService CreatePublishedService(object instance, Type serviceInterfaceType, bool useReliableSession = true)
      {
         // Guard.CheckTrue rejects an instance that does not implement serviceInterfaceType,
         // throwing ArgumentException. UseSynchronizationContext is not set here, so it stays
         // false, unlike the generic factory's default of true.
         Guard.CheckTrue<ArgumentException>(serviceInterfaceType.IsInstanceOfType(instance), () => new ArgumentException("instance must support " + serviceInterfaceType));

         return new PublishedService
         {
            ServiceInstance = instance,
            ServiceInterfaceType = serviceInterfaceType,
            UseReliableSession = useReliableSession
         };
      }
   }
}
