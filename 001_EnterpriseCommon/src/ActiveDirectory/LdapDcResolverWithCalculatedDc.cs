/*
 * Takes its domain controller from a lookup that needs a global catalog server and no forced
 * rediscovery, and needs a writable controller only when writingRequired is set.
 */
using Enterprise.Common.Logging;

namespace Enterprise.Common.ActiveDirectory
{
	public class LdapDcResolverWithCalculatedDc : LdapDcResolverWithDcInjection
	{
		public LdapDcResolverWithCalculatedDc(IComponentLogger logger, bool writingRequired)
			: base(MachineDomainControllerProvider.CalculateDcNameWithDefaultEmptyResult(logger, false, true, writingRequired))
		{
		}
	}
}
