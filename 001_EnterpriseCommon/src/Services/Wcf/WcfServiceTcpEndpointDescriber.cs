/*
 * Base class describing a net.tcp WCF endpoint. Subclasses supply the server, port, path prefix
 * and transport options. From these, this class derives the service address, the server name used
 * for the Kerberos identity and a configured NetTcpBinding. The constructor validates the options
 * once, and the getters then build their results from the stored fields and the service type
 * passed in.
 */
using System;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;
using System.Xml;
using Enterprise.Common.Aop;

namespace Enterprise.Common.Services.Wcf
{
	public abstract class WcfServiceTcpEndpointDescriber : IWcfServiceEndpointDescriber
	{
		private readonly int _port;
		private readonly string _servicePrefix;
		private readonly SecurityMode _securityMode;
		private readonly bool _isReliableSession;
		private readonly bool _useCertificateClientCredentialType;
		private readonly bool _useKerberos;
		private readonly string _serverName;
		private readonly TransferMode _transferMode;
		private readonly TimeSpan _serviceTimeout;

		private const SecurityMode DefaultSecurityMode = SecurityMode.Transport;
		private const int MaxWellKnownTcpPorts = 1023;

		protected WcfServiceTcpEndpointDescriber([NotEmpty]string serverName,
												 int port,
		                                         string servicePrefix,
		                                         SecurityMode securityMode = DefaultSecurityMode,
		                                         TransferMode transferMode = TransferMode.Streamed,
		                                         bool isReliableSession = false,
		                                         bool useCertificateClientCredentialType = false,
		                                         TimeSpan? serviceTimeout = null,
												 bool useKerberos = true)
		{
			// Ports 0 to 1023 are rejected, so 1024 is the lowest accepted port. Reliable sessions
			// combined with Streamed mode are rejected too, and since Streamed is the default, a
			// subclass that enables reliable sessions must also choose another transfer mode.
			Guard.CheckTrue(port > MaxWellKnownTcpPorts, nameof(port));
			Guard.CheckFalse(isReliableSession && transferMode == TransferMode.Streamed,
									"Reliable sessions is incompatible with Streamed transfer mode");

			_transferMode = transferMode;
			_serverName = serverName;
			_port = port;
			_servicePrefix = servicePrefix;
			_serviceTimeout = serviceTimeout ?? ConnectionTimeout.DefaultTimeout;
			_securityMode = securityMode;
			_isReliableSession = isReliableSession;
			_useCertificateClientCredentialType = useCertificateClientCredentialType;
			_useKerberos = useKerberos;
		}

		public string GetServiceAddress(Type serviceType)
		{
			var stringBuilder = new StringBuilder("net.tcp://");
			if (Uri.CheckHostName(_serverName) == UriHostNameType.IPv6 && _serverName.First() != '[')
			{
				stringBuilder.AppendFormat("[{0}]", _serverName);
			}
			else
			{
				stringBuilder.Append(_serverName);
			}
			stringBuilder.AppendFormat(":{0}", _port);
			if (!_servicePrefix.IsNullOrWhiteSpace())
			{
				stringBuilder.AppendFormat("/{0}", _servicePrefix);
			}
			// Only the type's short Name is used, so contracts with the same name in different
			// namespaces map to the same address.
			stringBuilder.AppendFormat("/{0}", serviceType.Name);
			return stringBuilder.ToString();
		}

		public string GetKerberosServerAddress()
		{
			// The empty string is what the wrappers pass on to the security configurator's
			// GetEndpointIdentity when Kerberos is off.
			if (!_useKerberos)
			{
				return String.Empty;
			}

			return _serverName;
		}

		public Binding GetServiceBinding(Type serviceType)
		{
			// One per-service timeout is applied to receive, send, open and close, except that
			// reliable sessions get a fixed two-minute open timeout.
			TimeSpan serviceOperationTimeout = ConnectionTimeout.GetServiceOperationTimeout(serviceType, _serviceTimeout);

			// Message size, buffer size and reader quotas are set to their maximums, buffer
			// pooling is turned off with a pool size of 0, and MaxConnections is set to 100.
			var netTcpBinding = new NetTcpBinding(_securityMode)
			{
				TransferMode = _transferMode,
				MaxReceivedMessageSize = Int32.MaxValue,
				ReceiveTimeout = serviceOperationTimeout,
				SendTimeout = serviceOperationTimeout,
				OpenTimeout = _isReliableSession ? TimeSpan.FromMinutes(2) : serviceOperationTimeout,
				CloseTimeout = serviceOperationTimeout,
				ReaderQuotas = XmlDictionaryReaderQuotas.Max,
				MaxConnections = 100,
				MaxBufferPoolSize = 0,
				MaxBufferSize = Int32.MaxValue
			};

			if (_useCertificateClientCredentialType)
			{
				// This setting belongs to the message part of the security settings, so it only
				// matters for security modes that use message security.
				netTcpBinding.Security.Message.ClientCredentialType = MessageCredentialType.Certificate;
			}

			// Without reliable sessions the binding is returned here; otherwise the session is
			// enabled with a fixed five-minute inactivity timeout.
			if (!_isReliableSession)
			{
				return netTcpBinding;
			}
			netTcpBinding.ReliableSession.Enabled = true;
			netTcpBinding.ReliableSession.InactivityTimeout = TimeSpan.FromMinutes(5);

			return netTcpBinding;
		}
	}
}
