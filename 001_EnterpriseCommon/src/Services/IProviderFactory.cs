namespace Enterprise.Common.Services
{
	/// <summary>
	/// Gives the provider of the services of a server.
	/// </summary>
	public interface IProviderFactory
	{
		IProvider GetProvider(string serverName);
	}
}
