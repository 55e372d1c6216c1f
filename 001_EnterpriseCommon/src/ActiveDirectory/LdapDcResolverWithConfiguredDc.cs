/*
 * Resolver that puts a caller-supplied domain controller name into directory paths.
 */
namespace Enterprise.Common.ActiveDirectory
{
	public sealed class LdapDcResolverWithConfiguredDc : LdapDcResolverWithDcInjection
	{
		public LdapDcResolverWithConfiguredDc(string domainController) : base(domainController)
		{
		}
	}
}
