/*
 * A WCF authorization manager that admits a Windows caller only if the membership checker accepts
 * the caller's SID. Anonymous callers (no User SID) and non-members are logged and get
 * SecurityAccessDeniedException. The catch block logs any failure again, now with the exception
 * message appended, and then rethrows. So a denial produces two log entries, and an exception
 * thrown by the checker itself is also logged and passed on.
 */
using System;
using System.Security.Principal;
using System.ServiceModel;
using System.ServiceModel.Security;
using Enterprise.Common.Localizing;
using Enterprise.Common.Logging;

namespace Enterprise.Common.ServiceInfrastructure
{
   public sealed class RoleBasedAuthorizationManager : ServiceAuthorizationManager
   {
      private readonly IUserMembershipChecker _groupMembershipChecker;
      private readonly IComponentLogger<RoleBasedAuthorizationManagerLoggingEvents> _logger;
      private readonly IResourceProvider _resourceProvider;
      
      public RoleBasedAuthorizationManager(IUserMembershipChecker groupMembershipChecker,
                                           IComponentLogger<RoleBasedAuthorizationManagerLoggingEvents> logger,
                                           IResourceProvider resourceProvider)
      {
         _groupMembershipChecker = groupMembershipChecker;
         _logger = logger;
         _resourceProvider = resourceProvider;
      }

      protected override bool CheckAccessCore(OperationContext operationContext)
      {
         var clientIdentity = operationContext.ServiceSecurityContext.WindowsIdentity;
         
         // This check sits outside the try, so a missing Windows identity throws without reaching
         // the catch block's logging.
         AdvancedGuard.CheckValuesNotNull(new { clientIdentity });

         var clientIdentityName = clientIdentity.Name;

         try
         {
            // A null User SID is treated as an anonymous caller. Both the log entry and the
            // exception text use the literal "anonymous user" in place of a name.
            if (clientIdentity.User == null)
            {
               _logger.Write(_resourceProvider.GetString_Server_AccessIsForbiddenForUser("anonymous user"), RoleBasedAuthorizationManagerLoggingEvents.AccessIsForbidden);

               throw new SecurityAccessDeniedException(
                  _resourceProvider.GetString_Server_AccessIsForbiddenForUser("anonymous user"));
            }

            // The log entry names the caller. The exception sent back carries only the generic
            // access-denied message.
            if (!_groupMembershipChecker.IsUserMember(clientIdentity.User))
            {
               _logger.Write(_resourceProvider.GetString_Server_AccessIsForbiddenForUser(clientIdentityName),
                             RoleBasedAuthorizationManagerLoggingEvents.AccessIsForbidden);

               throw new SecurityAccessDeniedException(_resourceProvider.GetString_Error_OperationAccessDeniedMessage());
            }

            return true;
         }
         catch (Exception e)
         {
            // This uses the name captured before the try, so it works whatever was thrown inside.
            var message = _resourceProvider.GetString_Server_AccessIsForbiddenForUser(clientIdentityName) + Environment.NewLine + e.Message;
            _logger.Write(message, RoleBasedAuthorizationManagerLoggingEvents.AccessIsForbidden);
            throw;
         }
      }
   }
}
