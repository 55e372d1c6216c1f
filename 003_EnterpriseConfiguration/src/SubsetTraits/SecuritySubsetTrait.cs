using Enterprise.Common;

namespace Enterprise.Configuration.SubsetTraits
{
	/// <summary>
	/// Used to mark a subset as being a subset that includes security information.
	/// Its purpose is to allow the secure replication of such subsets.
	/// </summary>
	public sealed class SecuritySubsetTrait : ISubsetTrait
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="securityGroup"></param>
		/// <param name="accessLevel"></param>
		public SecuritySubsetTrait (string securityGroup, SubsetAccessLevel accessLevel = SubsetAccessLevel.Full)
		{
			AdvancedGuard.CheckArguments(securityGroup);

			SecurityGroup = securityGroup;
			AccessLevel = accessLevel;
		}

		/// <summary>
		/// Gets the security group of this subset.
		/// </summary>
		public string  SecurityGroup
		{
		    get
		    {
		        string result = _securityGroup;
		        return result;
		    }
		    private set
		    {
		        _securityGroup = value;
		    }
		}

		/// <summary>
		/// Gets the Access Level values.
		/// </summary>
		public SubsetAccessLevel AccessLevel
		{
		    get
		    {
		        SubsetAccessLevel result = _accessLevel;
		        return result;
		    }
		    private set
		    {
		        _accessLevel = value;
		    }
		}

	    private string _securityGroup;
	    private SubsetAccessLevel _accessLevel;
	}
}
