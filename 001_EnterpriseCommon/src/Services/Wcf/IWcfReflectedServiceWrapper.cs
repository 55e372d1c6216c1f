using System;

namespace Enterprise.Common.Services.Wcf
{
	/// <summary>
	/// A client of a WCF service whose contract type is known at runtime only.
	/// </summary>
	public interface IWcfReflectedServiceWrapper : IDisposable
	{
		object GetService();
	}
}
