/*
 * Wraps a service in a chain of interceptor proxies for one interface type. Apply checks that the
 * type is an interface the service implements, then folds over the factories: each factory
 * receives the object built so far, its interceptor becomes a proxy for that interface, and that
 * proxy is what the next factory receives.
 */
namespace Enterprise.Common.Aop
{
	using System;
	using System.Collections.Generic;
	using System.Linq;

	using Enterprise.Common.Aop.Implementation;
	using Enterprise.Common.Threading;

	[Concurrent]
	public sealed class AspectApplier : IAspectApplier
	{
		private readonly IEnumerable<Func<object, IMethodInterceptor>> _aspectsToAddToServices;

		public AspectApplier(
			IEnumerable<Func<object, IMethodInterceptor>> aspectsToAddToServices)
		{
			Guard.CheckTrue<ArgumentException>(
				aspectsToAddToServices.Any(),
				() => new ArgumentException("aspectsToAddToServices must container at least 1 element", nameof(aspectsToAddToServices)));

			this._aspectsToAddToServices = aspectsToAddToServices;
		}

		public AspectApplier(Func<object, IMethodInterceptor> aspectToAdd)
			: this(new[] { aspectToAdd })
		{
		}

		public object Apply(object service, Type serviceType)
		{
			CheckWrappedServiceConstraints(service, serviceType);

			// With factories A then B, the result is proxy(B(proxy(A(service)))), so the last
			// factory's proxy is the outermost one.
			return _aspectsToAddToServices.Aggregate(
				service,
				(result, current) => InterceptorInvocationTypeBuilder.GetProxy(serviceType, current.Invoke(result)));
		}

		private static void CheckWrappedServiceConstraints(object service, Type serviceType)
		{
			Guard.CheckTrue<ArgumentException>(
				serviceType.IsInterface,
				() => new ArgumentException($"serviceType ({serviceType}) must be an interface.", nameof(serviceType)));

			Guard.CheckTrue<ArgumentException>(
				serviceType.IsInstanceOfType(service),
				() => new ArgumentException($"Service {service.GetType()} must support interface {serviceType}.", nameof(service)));
		}
	}
}
