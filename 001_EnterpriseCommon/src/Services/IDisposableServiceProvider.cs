using System;

namespace Enterprise.Common.Services
{
	/// <summary>
	/// A service provider that owns the connections it made and closes them on Dispose.
	/// </summary>
	public interface IDisposableServiceProvider : IServiceProvider, IDisposable
	{
	}

	public static class ProviderExtensions
	{
		public static T GetService<T>(this IServiceProvider serviceProvider) where T : class
		{
			return (T)serviceProvider.GetService(typeof(T));
		}
	}
}
