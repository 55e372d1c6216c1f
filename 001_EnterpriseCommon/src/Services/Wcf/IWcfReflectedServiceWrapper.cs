using System;
using System.ServiceModel;

namespace Enterprise.Common.Services.Wcf
{
	/// <summary>
	/// A client connection to a WCF service whose contract type is known only at run time.
	/// </summary>
	public interface IWcfReflectedServiceWrapper : IDisposable
	{
		CommunicationState State { get; }

		object GetService();
	}

	public interface IWcfReflectedServiceWrapperFactory
	{
		IWcfReflectedServiceWrapper Create(Type serviceType, IWcfServiceEndpointDescriber wcfServiceEndpointDescriber);
	}
}
