/*
 * Creates providers that reach a service process through a WCF pipe endpoint named by its process
 * id in invariant culture, e.g. id 4242 gives "4242".
 */
using System.Diagnostics;
using System.Globalization;

using Enterprise.Common.Services.Wcf;

namespace Enterprise.Common.Services.ServiceProcessManagement
{
	public sealed class ServiceProviderFromProcess : IServiceProviderFromProcess
	{
		readonly WcfServicePipeSecurityType _defaultWcfServicePipeSecurityType;
		
		public ServiceProviderFromProcess(WcfServicePipeSecurityType defaultWcfServicePipeSecurityType = WcfServicePipeSecurityType.FastSelfAuthorizing)
		{
			_defaultWcfServicePipeSecurityType = defaultWcfServicePipeSecurityType;
		}
		
		#region IServiceProviderFromProcess implementation

		public IDisposableServiceProvider GetProviderFromProcess(Process process)
		{
			return new LocalServiceProvider(CreateEndpointDescriberForProcess(process, _defaultWcfServicePipeSecurityType));
		}

		/// <summary>
		/// This default applies only to direct calls; GetProviderFromProcess passes the security
		/// type chosen at construction instead.
		/// </summary>
		public WcfServicePipeEndpointDescriber CreateEndpointDescriberForProcess(Process process, WcfServicePipeSecurityType wcfServicePipeSecurityType = WcfServicePipeSecurityType.FastSelfAuthorizing) => 
			new WcfServicePipeEndpointDescriber(process.Id.ToString(CultureInfo.InvariantCulture), wcfServicePipeSecurityType);
		#endregion
	}
}
