/*
 * Treats a user as a member when any inner checker accepts the SID. Any stops at the first true,
 * so later checkers are not called. An empty collection yields false, so every user is refused.
 */
using System.Collections.Generic;
using System.Linq;
using System.Security.Principal;

namespace Enterprise.Common.ServiceInfrastructure
{
   public sealed class AnyOfGroupMembershipChecker : IUserMembershipChecker
   {
      private readonly IEnumerable<IUserMembershipChecker> _membershipCheckers;

      public AnyOfGroupMembershipChecker(IEnumerable<IUserMembershipChecker> membershipCheckers)
      {
         _membershipCheckers = membershipCheckers;
      }

      public bool IsUserMember(SecurityIdentifier userSecurityIdentifier)
      {
         return _membershipCheckers
            .Any(checker => checker.IsUserMember(userSecurityIdentifier));
      }
   }
}
