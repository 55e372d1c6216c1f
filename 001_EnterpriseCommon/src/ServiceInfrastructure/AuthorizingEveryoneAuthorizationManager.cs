/*
 * A WCF authorization manager whose access check returns true for every operation context, so no
 * call is refused at this stage.
 */
using System.Security.Principal;
using System.ServiceModel;

namespace Enterprise.Common.ServiceInfrastructure
{
    public sealed class AuthorizingEveryoneAuthorizationManager : ServiceAuthorizationManager
    {
        /// <summary>
        /// Authorize everyone no matter what user or what operation.
        /// </summary>
        protected override bool CheckAccessCore(OperationContext operationContext)
        {
            return true;
        }
    }
}
