using System;
using System.Reflection;
using Enterprise.Common.Services.Wcf;

namespace Enterprise.Common.Services
{
	public static class ConnectionTimeout
	{
		public static readonly TimeSpan DefaultTimeout = TimeSpan.FromMinutes(1);

		/// <summary>
		/// The contract's [ServiceTimeout] if it has one, else the given timeout.
		/// </summary>
		public static TimeSpan GetServiceOperationTimeout(Type serviceType, TimeSpan defaultTimeout)
		{
			return serviceType.GetCustomAttribute<ServiceTimeoutAttribute>()?.Timeout ?? defaultTimeout;
		}
	}
}
