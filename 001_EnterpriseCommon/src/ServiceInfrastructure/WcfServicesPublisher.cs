/*
 * Publishes a set of services, one ServiceHostManager each, and disposes them together. The
 * constructor first raises the thread pool minimum, then opens the hosts one after another. If any
 * open fails, it logs the exception, disposes the hosts already opened and rethrows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Enterprise.Common.Collections;
using Enterprise.Common.Logging;
using Enterprise.Common.Services;
using Enterprise.Common.Threading;

namespace Enterprise.Common.ServiceInfrastructure
{
   public sealed class WcfServicesPublisher : IDisposable
   {
      private readonly IEnumerable<ServiceHostManager> _servicePublishers;

      /// <summary>
      /// Uses the no-op behavior configurator and ConnectionTimeout.DefaultTimeout. All other
      /// arguments are passed through unchanged.
      /// </summary>
      public WcfServicesPublisher(IEnumerable<PublishedService> publishedServices, IWcfServiceEndpointDescriber wcfServiceResolution, int minimumThreadPoolSize = 0, IComponentLogger logger = null,
         System.ServiceModel.ServiceAuthorizationManager serviceAuthorizationManager = null, EventSeverity wcfPublishedEventSeverity = EventSeverity.Information) 
            : this(publishedServices, wcfServiceResolution, serviceAuthorizationManager, NullAdditionalServiceBehaviorConfigurator.Instance, ConnectionTimeout.DefaultTimeout, minimumThreadPoolSize, logger, wcfPublishedEventSeverity)
      {
      }

      public WcfServicesPublisher(IEnumerable<PublishedService> publishedServices, IWcfServiceEndpointDescriber wcfServiceResolution,
         System.ServiceModel.ServiceAuthorizationManager serviceAuthorizationManager, IAdditionalServiceBehaviorConfigurator additionalServiceBehaviorConfigurator,
         TimeSpan serviceTimeout, int minimumThreadPoolSize, IComponentLogger logger = null, EventSeverity wcfPublishedEventSeverity = EventSeverity.Information)
      {
         // Raised before any host opens, so the larger minimum is already in place when incoming
         // calls arrive.
         ThreadPoolConfigurer.IncreaseMinimumThreads(minimumThreadPoolSize);
         logger?.WriteVerbose($"Minimum thread pool size has been increased to {minimumThreadPoolSize}");

         var openedPublishers = new List<ServiceHostManager>();
         try
         {
            // Every host opens now; if one fails, hosts opened earlier are disposed.
            publishedServices
               .Select(service => new ServiceHostManager(service, wcfServiceResolution, serviceAuthorizationManager,
                  service.UseSynchronizationContext, additionalServiceBehaviorConfigurator, serviceTimeout, logger ?? new EmptyComponentLogger(), wcfPublishedEventSeverity))
               .ForEach(openedPublishers.Add);
            _servicePublishers = openedPublishers;
         }
         catch (Exception exception)
         {
            logger?.WriteException(exception);

            foreach (var publisher in openedPublishers)
            {
               publisher.Dispose();
            }

            throw;
         }
      }

      public void Dispose()
      {
         // Disposes each host in the order it was opened.
         foreach (var publisher in _servicePublishers)
         {
            publisher.Dispose();
         }
      }
   }
}
