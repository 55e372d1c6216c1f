/*
 * Typed form of Apply: it rejects null arguments, passes typeof(T) as the interface, and throws
 * ContractViolationException when the result is not a T.
 */
namespace Enterprise.Common.Aop
{
	public static class AspectApplierExtensions
	{
		public static T Apply<T>(this IAspectApplier aspectApplier, T service)
			where T : class
		{
			AdvancedGuard.CheckValuesNotNull(new { aspectApplier, service });

			return Guard.GetNotNull(
				aspectApplier.Apply(service, typeof(T)) as T,
				() => new ContractViolationException($"aspectApplier returned object {service} not supporting {typeof(T)}"));
		}
	}
}
