/*
 * Joins the two interfaces into one contract and adds no members of its own.
 */
namespace Enterprise.Common.ActiveDirectory
{
    public interface ILdapDcResolverWithAvailabilitySelector : ILdapDcResolver, IDomainControllerSelector
    {
    }
}
