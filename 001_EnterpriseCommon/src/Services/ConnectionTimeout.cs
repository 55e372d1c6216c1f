using System;
using System.Linq;
using Enterprise.Common.Services.Wcf;

namespace Enterprise.Common.Services
{
	/// <summary>
	/// Timeouts of WCF service calls: a contract's [ServiceTimeout] wins over the given default.
	/// </summary>
	public static class ConnectionTimeout
	{
		public static readonly TimeSpan DefaultTimeout = TimeSpan.FromMinutes(1);

		public static TimeSpan GetServiceOperationTimeout(Type serviceType, TimeSpan defaultTimeout)
		{
			var attribute = serviceType.GetCustomAttributes(typeof(ServiceTimeoutAttribute), true).Cast<ServiceTimeoutAttribute>().FirstOrDefault();
			return attribute?.Timeout ?? defaultTimeout;
		}
	}
}
