/*
 * A WCF error handler that only logs. ProvideFault writes the exception and leaves the fault
 * message as WCF built it.
 */
using System;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;
using Enterprise.Common.Logging;

namespace Enterprise.Common.ServiceInfrastructure
{
   internal sealed class WcfGenericErrorHandler : IErrorHandler
   {
      private readonly IComponentLogger _logger;

      public WcfGenericErrorHandler(IComponentLogger logger)
      {
         _logger = logger;
      }

      public void ProvideFault(Exception error, MessageVersion version, ref Message fault)
      {
         _logger.WriteException(error);
      }

      public bool HandleError(Exception error)
      {
         // Returning false reports the error as not handled, so WCF's default error handling still
         // proceeds.
         return false;
      }
   }
}
