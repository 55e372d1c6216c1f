/*
 * Every address, binding and timeout is derived from the instance id, the security type and one
 * timeout fixed at construction. A contract's [ServiceTimeout] overrides that timeout for its own
 * type.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml;

namespace Enterprise.Common.Services.Wcf
{
	/// <summary>
	/// Describes the named-pipe endpoints of a local service instance:
	/// net.pipe://localhost/{instance}/{contract name}. Every security type but None uses
	/// transport security.
	/// </summary>
	public sealed class WcfServicePipeEndpointDescriber : IWcfServiceEndpointDescriber
	{
		private readonly string _instanceIdentifier;
		private readonly WcfServicePipeSecurityType _securityType;
		private readonly TimeSpan _serviceTimeout;

		public WcfServicePipeEndpointDescriber(string instanceIdentifier, WcfServicePipeSecurityType securityType, TimeSpan? serviceTimeout = null)
		{
			_instanceIdentifier = instanceIdentifier;
			_securityType = securityType;
			// With no timeout given, the one-minute ConnectionTimeout.DefaultTimeout is used.
			_serviceTimeout = serviceTimeout ?? ConnectionTimeout.DefaultTimeout;
		}

		public string GetServiceAddress(Type serviceType)
		{
			return "net.pipe://localhost/" + _instanceIdentifier + "/" + serviceType.Name;
		}

		public string GetKerberosServerAddress()
		{
			// Empty, so no host is given for an SPN identity.
			return String.Empty;
		}

		public Binding GetServiceBinding(Type serviceType)
		{
			var serviceOperationTimeout = ConnectionTimeout.GetServiceOperationTimeout(serviceType, _serviceTimeout);
			// Message size limits and reader quotas are set to their maximum. The one operation
			// timeout covers opening, sending, receiving and closing; for example,
			// [ServiceTimeout(30)] sets all four to 30 seconds.
			return new NetNamedPipeBinding(_securityType == WcfServicePipeSecurityType.None ? NetNamedPipeSecurityMode.None : NetNamedPipeSecurityMode.Transport)
			{
				MaxReceivedMessageSize = Int32.MaxValue,
				MaxBufferSize = Int32.MaxValue,
				ReaderQuotas = XmlDictionaryReaderQuotas.Max,
				ReceiveTimeout = serviceOperationTimeout,
				SendTimeout = serviceOperationTimeout,
				OpenTimeout = serviceOperationTimeout,
				CloseTimeout = serviceOperationTimeout
			};
		}
	}
}
