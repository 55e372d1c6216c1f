/*
 * Configures WCF clients to authenticate with Windows credentials; the shared Instance uses the
 * process's default network credentials, and the public constructor accepts specific ones. The
 * server may identify the client but not impersonate it. The expected server identity is an SPN
 * built from the endpoint address.
 */
using System;
using System.Net;
using System.Security.Principal;
using System.ServiceModel;
using System.ServiceModel.Description;

namespace Enterprise.Common.Services.Wcf
{
	public sealed class WindowsClientSideSecuritySettingsConfigurator : IClientSideSecuritySettingsConfigurator
	{
		private readonly NetworkCredential _credential;

		public static WindowsClientSideSecuritySettingsConfigurator Instance { get; } = new WindowsClientSideSecuritySettingsConfigurator();

		public WindowsClientSideSecuritySettingsConfigurator(NetworkCredential credential)
		{
			_credential = credential;
		}

		private WindowsClientSideSecuritySettingsConfigurator()
			: this(CredentialCache.DefaultNetworkCredentials)
		{
		}

		public void ConfigureClientCredentials(ClientCredentials clientCredentials)
		{
			clientCredentials.Windows.AllowedImpersonationLevel = TokenImpersonationLevel.Identification;
			// The same credential object is assigned to every client this configurator sets up.
			clientCredentials.Windows.ClientCredential = _credential;
		}

		public EndpointIdentity GetEndpointIdentity(string endpointAddress)
		{
			// An empty address gives an SPN identity with an empty name. Any other address gets
			// the "RENVILIA/" prefix, for example "host1" becomes "RENVILIA/host1".
			return EndpointIdentity.CreateSpnIdentity(!String.IsNullOrEmpty(endpointAddress) ? "RENVILIA/" + endpointAddress : String.Empty);
		}
	}
}
