/*
 * Logging event ids of role-based authorization; the one here is for refused access.
 */
namespace Enterprise.Common.ServiceInfrastructure
{
   public enum RoleBasedAuthorizationManagerLoggingEvents
   {
      AccessIsForbidden
   }
}
