/*
 * WCF TCP endpoint description for the reactive tests service. It defaults to localhost on port
 * 11006, with no security, buffered transfer and a reliable session.
 */
using System;
using System.ServiceModel;
using Enterprise.Common.Services.Wcf;

namespace Enterprise.Common.Logging.Reactive
{
	public sealed class ReactiveTestsEndpointDescriber: WcfServiceTcpEndpointDescriber
	{
		public const int ReactiveTestsPort = 11006;
		/// <summary>
		/// A blank component name is reduced to the empty string, the same value as the
		/// all-components default.
		/// </summary>
		public ReactiveTestsEndpointDescriber(string serverName = "localhost", string productComponentName = AllComponents, int port = ReactiveTestsPort, bool isReliableSession = true)
			: base(serverName, port, (String.IsNullOrWhiteSpace(productComponentName)) ? String.Empty : productComponentName,
			SecurityMode.None, TransferMode.Buffered, isReliableSession)
		{
		}

		private const string AllComponents = "";
	}
}
