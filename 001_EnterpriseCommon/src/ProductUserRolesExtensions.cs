/*
 * Role predicates over IProductUserRoles: navigation needs IsProductAdministrator or
 * IsAvSecurityOfficer, while user access also admits IsProfileAdministrator and IsAvOperator.
 */
namespace Enterprise.Common
{
    public static class ProductUserRolesExtensions
    {
        public static bool IsNavigationAllowed(this IProductUserRoles roles)
        {
            return roles.IsProductAdministrator || roles.IsAvSecurityOfficer;
        }

        public static bool HasUserAccess(this IProductUserRoles roles)
        {
            return roles.IsProductAdministrator ||
                   roles.IsProfileAdministrator ||
                   roles.IsAvOperator ||
                   roles.IsAvSecurityOfficer;
        }
    }
}
