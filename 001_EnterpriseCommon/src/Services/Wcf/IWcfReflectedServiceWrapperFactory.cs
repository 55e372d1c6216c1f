/*
 * Creates a disposable client wrapper for a contract type known only at runtime, given its
 * endpoint description.
 */
using System;

namespace Enterprise.Common.Services.Wcf
{
	public interface IWcfReflectedServiceWrapperFactory
	{
		IWcfReflectedServiceWrapper Create(Type serviceType, IWcfServiceEndpointDescriber wcfServiceEndpointDescriber);
	}
}
