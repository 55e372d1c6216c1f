/*
 * Returns the given service itself and ignores serviceType, so calls are never intercepted.
 */
using System;

namespace Enterprise.Common.Aop
{
	/// <summary>
	/// Don't apply any proxy.
	/// </summary>
	public sealed class NoAspectApplier : IAspectApplier
	{
		/// <inheritdoc/>
		public object Apply(object service, Type serviceType)
		{
			return service;
		}
	}
}
