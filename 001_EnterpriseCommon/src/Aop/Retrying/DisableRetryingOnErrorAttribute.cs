/*
 * Marks an interface method so RetryOnErrorMethodInterceptor calls it only once, without retrying.
 */
using System;

namespace Enterprise.Common.Aop.Retrying
{
	/// <summary>
	/// Атрибут, который подавляет действие RetryOnErrorMethodInterceptor.
	/// </summary>
	[AttributeUsage(AttributeTargets.Method)]
	public sealed class DisableRetryingOnErrorAttribute : Attribute
	{
		public DisableRetryingOnErrorAttribute()
		{
		}
	}
}
