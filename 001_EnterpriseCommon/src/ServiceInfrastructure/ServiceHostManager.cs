/*
 * Builds, opens and owns one WCF ServiceHost for a PublishedService. CreateServiceHost wraps the
 * service instance, sets the concurrency, debug, authorization and throttling behaviors, and then
 * lets the extra configurator adjust them. It then adds the single endpoint, sets timeouts, and
 * adds execution-context propagation and the object-graph limit to each endpoint. The constructor
 * opens the host immediately, and Dispose tears it down.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using Enterprise.Common.Collections;
using Enterprise.Common.Logging;
using Enterprise.Common.Logging.ExecutionContext;
using Enterprise.Common.Services;
using Enterprise.Common.Services.Wcf;

namespace Enterprise.Common.ServiceInfrastructure
{
   public sealed class ServiceHostManager : IDisposable
   {
      private readonly ServiceHost _serviceHost;

      public ServiceHostManager(PublishedService publishedService, IWcfServiceEndpointDescriber wcfServiceEndpointDescriber,
         ServiceAuthorizationManager serviceAuthorizationManager, bool useSynchronizationContext, IAdditionalServiceBehaviorConfigurator additionalServiceBehaviorConfigurator,
         TimeSpan serviceTimeout, IComponentLogger logger, EventSeverity wcfPublishedEventSeverity = EventSeverity.Information)
      {
         _serviceHost = CreateServiceHost(publishedService, wcfServiceEndpointDescriber, additionalServiceBehaviorConfigurator, serviceTimeout, serviceAuthorizationManager, useSynchronizationContext);

         try
         {
            // If opening fails, the host is aborted before the exception is rethrown, so a failed
            // constructor leaves no half-open host behind.
            _serviceHost.Open();
         }
         catch
         {
            _serviceHost.Abort();
            throw;
         }

         // This is logged only after a successful open.
         logger.Write(wcfPublishedEventSeverity, $"WCF service {publishedService.ServiceInterfaceType} was published.");
      }

      public void Dispose()
      {
         // Abort is called first, then Close.
         _serviceHost.Abort();
         _serviceHost.Close();
      }

      private static ServiceHost CreateServiceHost(PublishedService publishedService, IWcfServiceEndpointDescriber wcfServiceEndpointDescriber, 
         IAdditionalServiceBehaviorConfigurator additionalServiceBehaviorConfigurator, TimeSpan serviceTimeout,
         ServiceAuthorizationManager serviceAuthorizationManager = null, bool useSynchronizationContext = false)
      {
         // A host built around an existing instance requires InstanceContextMode.Single, which
         // SetConcurrencyModeBehavior sets.
         var serviceHost = new ServiceHost(publishedService.ServiceInstance);

         var behaviors = serviceHost.Description.Behaviors;

         SetConcurrencyModeBehavior( behaviors, useSynchronizationContext);
         SetDebugBehavior(behaviors);
         SetAuthorizationBehavior(serviceAuthorizationManager, behaviors);
         SetThrottlingBehavior(behaviors);
         // The extra configurator runs after the fixed behavior settings, so it can override any
         // of them.
         additionalServiceBehaviorConfigurator.Configure(behaviors);

         SetServiceEndpoint(serviceHost, publishedService, wcfServiceEndpointDescriber);

         // Open and close share one timeout, derived from the contract type and the requested
         // service timeout.
         serviceHost.CloseTimeout = serviceHost.OpenTimeout = ConnectionTimeout.GetServiceOperationTimeout(publishedService.ServiceInterfaceType, serviceTimeout);

         // This covers every endpoint in the description, including any that configuration added
         // besides the one added above.
         foreach (var endpoint in serviceHost.Description.Endpoints)
         {
            endpoint.Behaviors.Add(new PropagadeExecutionContextBehavior());
         }

         serviceHost.Description.Endpoints.ForEach(endpoint => ContractDescriptionConfigurator.SetMaxItemsInObjectGraphToMaxValue(endpoint.Contract));

         return serviceHost;
      }

      private static void SetThrottlingBehavior(KeyedByTypeCollection<IServiceBehavior> behaviors)
      {
         var throttlingBehavior = behaviors.GetOrCreate<ServiceThrottlingBehavior>();

         // int.MaxValue on all three limits removes WCF's throttling quotas, so concurrency is
         // bounded only by the thread pool and the service itself.
         throttlingBehavior.MaxConcurrentCalls = int.MaxValue;
         throttlingBehavior.MaxConcurrentSessions = int.MaxValue;
         throttlingBehavior.MaxConcurrentInstances = int.MaxValue;
      }

      private static void SetAuthorizationBehavior(ServiceAuthorizationManager serviceAuthorizationManager, KeyedByTypeCollection<IServiceBehavior> behaviors)
      {
         var authorizationBehavior = behaviors.GetOrCreate<ServiceAuthorizationBehavior>();
         // Calls run under the service's own account, never the caller's. A null manager is stored
         // as given.
         authorizationBehavior.ImpersonateCallerForAllOperations = false;
         authorizationBehavior.ServiceAuthorizationManager = serviceAuthorizationManager;
      }

      private static void SetDebugBehavior(KeyedByTypeCollection<IServiceBehavior> behaviors)
      {
         var debugger = behaviors.GetOrCreate<ServiceDebugBehavior>();
         // Fault messages sent to clients carry no exception details.
         debugger.IncludeExceptionDetailInFaults = false;
      }

      private static void SetConcurrencyModeBehavior(KeyedByTypeCollection<IServiceBehavior> behaviors, bool useSynchronizationContext)
      {
         var serviceBehavior = behaviors.GetOrCreate<ServiceBehaviorAttribute>();

         serviceBehavior.UseSynchronizationContext = useSynchronizationContext;
         // Multiple concurrency on the single instance means calls can run in parallel on one
         // object, so the service instance must handle concurrent access.
         serviceBehavior.ConcurrencyMode = ConcurrencyMode.Multiple;
         serviceBehavior.InstanceContextMode = InstanceContextMode.Single;
      }

      private static void SetServiceEndpoint(ServiceHost serviceHost, PublishedService publishedService, IWcfServiceEndpointDescriber wcfServiceEndpointDescriber)
      {
         var uri = wcfServiceEndpointDescriber.GetServiceAddress(publishedService.ServiceInterfaceType);

         var serviceEndpoint = serviceHost.AddServiceEndpoint(publishedService.ServiceInterfaceType,
            wcfServiceEndpointDescriber.GetServiceBinding(publishedService.ServiceInterfaceType), uri);

         // The address from AddServiceEndpoint is replaced by one carrying an SPN identity made of
         // a fixed prefix and the local DNS host name, with no headers. Clients must expect this
         // identity.
         serviceEndpoint.Address = new EndpointAddress(new Uri(uri), new SpnEndpointIdentity(@"RENVILIA/" + Dns.GetHostName()), new AddressHeader[0]);
      }
   }
}
