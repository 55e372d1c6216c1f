/*
 * A WCF authorization manager that admits a Windows caller only when the caller's SID equals the
 * SID of the account the current process runs under. Anonymous callers (no User SID) and
 * mismatches are logged as errors and get SecurityAccessDeniedException. The catch block logs a
 * second error with the exception message appended and rethrows.
 */
using System;
using System.Security.Principal;
using System.ServiceModel;
using System.ServiceModel.Security;
using Enterprise.Common.Localizing;
using Enterprise.Common.Logging;

namespace Enterprise.Common.ServiceInfrastructure
{
   public class TokenBasedAuthorizationManager : ServiceAuthorizationManager
   {
      private readonly IComponentLogger _logger;

      private readonly IResourceProvider _resourceProvider;

      public TokenBasedAuthorizationManager(IComponentLogger logger, IResourceProvider resourceProvider)
      {
         _logger = logger;
         _resourceProvider = resourceProvider;
      }

      protected override bool CheckAccessCore(OperationContext operationContext)
      {
         var clientIdentity = operationContext.ServiceSecurityContext.WindowsIdentity;

         // This check is outside the try, so a missing identity is not logged by the catch block.
         AdvancedGuard.CheckValuesNotNull(new { clientIdentity });

         try
         {
            // The current identity is disposed when the check ends, on every path.
            using (var identity = WindowsIdentity.GetCurrent())
            {
               if (clientIdentity.User == null)
               {
                  _logger.WriteError(_resourceProvider.GetString_Server_AccessIsForbiddenForUser("anonymous user"));

                  throw new SecurityAccessDeniedException(
                    _resourceProvider.GetString_Server_AccessIsForbiddenForUser("anonymous user"));
               }

               // SID strings are compared ordinally and case-insensitively. For example, a caller
               // under another account has a different SID and is refused, even if it belongs to
               // the same groups.
               if (!clientIdentity.User.Value.Equals(identity.User.Value, StringComparison.OrdinalIgnoreCase))
               {
                  _logger.WriteError(_resourceProvider.GetString_Server_AccessIsForbiddenForUser(clientIdentity.Name));

                  throw new SecurityAccessDeniedException(
                     _resourceProvider.GetString_Error_OperationAccessDeniedMessage());
               }

               return true;
            }
         }

         catch (Exception e)
         {
            var message = _resourceProvider.GetString_Server_AccessIsForbiddenForUser(clientIdentity.Name) +
                          Environment.NewLine + e.Message;

            _logger.WriteError(message);
            throw;
         }
      }
   }
}
