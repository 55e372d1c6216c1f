/*
 * An endpoint behavior that logs errors through WcfGenericErrorHandler. Only ApplyClientBehavior
 * does anything: it registers the handler on the client's callback dispatcher, so errors raised
 * while dispatching duplex callbacks get logged. Validation, binding parameters and service-side
 * dispatch are left unchanged.
 */
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using Enterprise.Common.Logging;

namespace Enterprise.Common.ServiceInfrastructure
{
   public sealed class ErrorLoggingEndpointBehavior : IEndpointBehavior
   {
      private readonly IErrorHandler _errorHandler;

      public ErrorLoggingEndpointBehavior(IComponentLogger logger)
      {
         _errorHandler = new WcfGenericErrorHandler(logger);
      }

      public void Validate(ServiceEndpoint endpoint)
      {
      }

      public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
      {
      }

      public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
      {
      }

      public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
      {
         clientRuntime.CallbackDispatchRuntime.ChannelDispatcher.ErrorHandlers.Add(_errorHandler);
      }
   }
}
