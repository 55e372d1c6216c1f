/*
 * Builds a retrying proxy for a service: the AspectApplier gets a factory that creates a
 * RetryOnErrorMethodInterceptor around the service, with the given default delay, attempt limit
 * and exception categorizer, and returns the wrapped TService.
 */
using System;

using Enterprise.Common.Aop.Retrying;
using Enterprise.Common.Logging;

namespace Enterprise.Common.Aop
{
	public static class AspectApplierHelper
	{
		/// <summary>Создаёт сервис, который будет повторно пытаться выполнить запрос в случае ошибки.</summary>
		public static TService CreateServiceWithRetrying<TService>(TService wrappedService, IComponentLogger logger, 
			TimeSpan defaultDelayBetweenAttemptsOnError, int maxAttemptsCountOnError, 
			IExceptionCategorizer exceptionCategorizer) 
			where TService : class
		{
			var applier = new AspectApplier(service => 
				new RetryOnErrorMethodInterceptor(
					service, 
					logger,
					defaultDelayBetweenAttemptsOnError, 
					maxAttemptsCountOnError, 
					exceptionCategorizer));

			return applier.Apply(wrappedService);
		}
	}
}
