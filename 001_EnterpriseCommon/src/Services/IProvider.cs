using System;

namespace Enterprise.Common.Services
{
	/// <summary>
	/// Gives the service of a contract type, e.g. a client of a remote service.
	/// </summary>
	public interface IProvider
	{
		object GetService(Type serviceType);
	}
}
