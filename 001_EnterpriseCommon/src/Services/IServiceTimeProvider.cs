using System;
using System.ServiceModel;

namespace Enterprise.Common.Services
{
	/// <summary>
	/// The service's UTC clock, read in-process or over WCF.
	/// </summary>
	[ServiceContract]
	public interface IServiceTimeProvider
	{
		[OperationContract]
		DateTime GetCurrentUtcTime();
	}
}
