/*
 * Checks a user, given by Windows security identifier, for membership.
 */
using System.Security.Principal;

namespace Enterprise.Common.ServiceInfrastructure
{
   public interface IUserMembershipChecker
   {
      bool IsUserMember(SecurityIdentifier userSecurityIdentifier);
   }
}
