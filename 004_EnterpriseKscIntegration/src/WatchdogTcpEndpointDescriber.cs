using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Enterprise.Common.Services;
using Enterprise.Common.Services.Wcf;

namespace Enterprise.Ksc.Integration
{
	/// <summary>
	/// The watchdog service's endpoints on net.tcp over loopback, for hosts without named pipes (Mono);
	/// the first port comes from the setting that KscContainerBase reads. Mono cannot share one port among
	/// several service hosts, so each contract the connector calls has its own port, counted from the
	/// first in the order of <see cref="ContractNames"/>.
	/// </summary>
	public sealed class WatchdogTcpEndpointDescriber : IWcfServiceEndpointDescriber
	{
		public const string PortSettingName = "KSC_WATCHDOG_TCP_PORT";

		private static readonly string[] ContractNames =
		{
			"IKscApplicationPropertiesProvider", "IKscHsdpProvider", "IKscLicenseProvider", "IKscEventsProvider",
			"IRenviliaKscComponentsStatusProvider", "IRenviliaKscAntivirusStatisticsProvider", "IRenviliaKscAntivirusDetailedStatisticsProvider",
			"IRenviliaKscAntispamStatisticsProvider", "IRenviliaKscAntispamDetailedStatisticsProvider"
		};

		private readonly int _firstPort;
		private readonly string _instanceIdentifier;

		public WatchdogTcpEndpointDescriber(int firstPort, string instanceIdentifier)
		{
			_firstPort = firstPort;
			_instanceIdentifier = instanceIdentifier;
		}

		public string GetServiceAddress(Type serviceType) => Describer(serviceType).GetServiceAddress(serviceType);

		public string GetKerberosServerAddress() => string.Empty;

		public Binding GetServiceBinding(Type serviceType) => Describer(serviceType).GetServiceBinding(serviceType);

		private ContractDescriber Describer(Type serviceType)
		{
			int index = Array.IndexOf(ContractNames, serviceType.Name);
			if (index < 0)
			{
				throw new ArgumentException($"{serviceType.Name} is no watchdog contract.", nameof(serviceType));
			}
			return new ContractDescriber(_firstPort + index, _instanceIdentifier);
		}

		private sealed class ContractDescriber : WcfServiceTcpEndpointDescriber
		{
			public ContractDescriber(int port, string instanceIdentifier)
				: base("localhost", port, instanceIdentifier, SecurityMode.None, TransferMode.Buffered, false, false, null, false)
			{
			}
		}
	}
}
