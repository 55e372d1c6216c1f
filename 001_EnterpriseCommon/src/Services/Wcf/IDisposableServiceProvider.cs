using System;

namespace Enterprise.Common.Services.Wcf
{
	/// <summary>
	/// A provider that owns the connections it made; disposing it closes them.
	/// </summary>
	public interface IDisposableServiceProvider : IProvider, IDisposable
	{
	}
}
