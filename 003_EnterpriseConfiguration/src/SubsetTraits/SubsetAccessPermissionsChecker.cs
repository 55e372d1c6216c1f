using System;
using Enterprise.Common.ActiveDirectory;
using Enterprise.Configuration.Transport;
using System.Security.Principal;
using System.Linq;

namespace Enterprise.Configuration.SubsetTraits
{
	/// <summary>
	/// Used to check what access permissions a user has to a subset.
	/// The user is passed using a <see cref="SecurityIdentifier"/>.
	/// Its purpose is to allow the secure replication of such subsets.
	/// </summary>
	public class SubsetAccessPermissionsChecker : ISubsetAccessPermissionsChecker
	{
	    /// <summary>
		/// Constructor.
		/// </summary>
        /// <param name="subsetDescriptionProvider"></param>
		/// <param name="domainUserMemberOfGroupChecker"></param>
		public SubsetAccessPermissionsChecker (ISubsetDescriptionProvider subsetDescriptionProvider, IDomainUserMemberOfGroupChecker domainUserMemberOfGroupChecker)
		{
			_subsetDescriptionProvider = subsetDescriptionProvider;
			_domainUserMemberOfGroupChecker = domainUserMemberOfGroupChecker;
		}

		/// <summary>
		/// Returns True if the user defined by the SID has enough permissions to after the subset defined by the settingType.
		/// </summary>
		/// <param name="settingType"></param>
		/// <param name="sid"></param>
		/// <param name="minimumRequiredAccessLevel"></param>
		/// <returns></returns>
		public virtual bool IsAccessPermitted(Type settingType, SecurityIdentifier sid, SubsetAccessLevel minimumRequiredAccessLevel)
		{
			var securitySubsetTraits = _subsetDescriptionProvider[settingType].Traits.OfType<SecuritySubsetTrait>();
			bool result =
				securitySubsetTraits
				.Any(
					trait =>
						_domainUserMemberOfGroupChecker.IsUserMemberOfGroup(sid, trait.SecurityGroup)
						&& (trait.AccessLevel == SubsetAccessLevel.Full || minimumRequiredAccessLevel == SubsetAccessLevel.Read));
			return result;
		}

	    private readonly ISubsetDescriptionProvider _subsetDescriptionProvider;
		private readonly IDomainUserMemberOfGroupChecker _domainUserMemberOfGroupChecker;
	}
}
