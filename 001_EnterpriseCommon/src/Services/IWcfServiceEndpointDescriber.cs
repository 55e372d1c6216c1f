using System;
using System.ServiceModel.Channels;

namespace Enterprise.Common.Services
{
	/// <summary>
	/// Describes where and how a WCF service contract is published and reached.
	/// </summary>
	public interface IWcfServiceEndpointDescriber
	{
		string GetServiceAddress(Type serviceType);

		string GetKerberosServerAddress();

		Binding GetServiceBinding(Type serviceType);
	}
}
