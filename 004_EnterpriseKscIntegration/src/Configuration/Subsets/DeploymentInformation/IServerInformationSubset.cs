namespace Enterprise.Configuration.Subsets.DeploymentInformation
{
	/// <summary>
	/// What is installed on this server: the product's version.
	/// </summary>
	public interface IServerInformationSubset
	{
		string Version { get; }
	}
}
