using System;
using System.ServiceModel.Channels;

namespace Enterprise.Common.Services
{
	/// <summary>
	/// Describes where and how the WCF service of a contract type is published and reached.
	/// </summary>
	public interface IWcfServiceEndpointDescriber
	{
		string GetServiceAddress(Type serviceType);

		/// <summary>
		/// The host name the client's SPN identity is built from; empty for none.
		/// </summary>
		string GetKerberosServerAddress();

		Binding GetServiceBinding(Type serviceType);
	}
}
