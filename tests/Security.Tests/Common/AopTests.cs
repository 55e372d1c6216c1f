/*
 * Checks the aspect machinery. AspectApplier wraps an interface implementation in one interceptor
 * per factory, AspectWeaver wraps one given interceptor, and the retrying helper re-runs failing
 * calls. The recording interceptors log their name and forward to their target through
 * IMethodInvocation, so the log order shows how the wrappers nest. FlakyService fails its first
 * two calls, so its call count shows how many attempts each path made.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading.Tasks;
using Enterprise.Common.Aop;
using Enterprise.Common.Aop.Implementation;
using Enterprise.Common.Aop.Retrying;
using Enterprise.Common.Logging;
using Enterprise.Common.Aspects;
using Xunit;

namespace Security.Tests.Common
{
	public interface ICalculator
	{
		int Add(int a, int b);
	}

	public interface IDivider
	{
		bool TryDivide(int a, int b, out int quotient);
	}

	public interface IFlakyService
	{
		int Get();

		Task<int> GetAsync();

		/// <summary>
		/// Marks the one method that the retrying aspect must call only once.
		/// </summary>
		[DisableRetryingOnError]
		int GetOnce();
	}

	public class AopTests
	{
		sealed class FlakyService : IFlakyService
		{
			public int Calls;

			int Next()
			{
				// Calls 1 and 2 throw TimeoutException, and call 3 returns 3. The count is shared
				// by all methods of one instance, so each case in the test uses a new service.
				if (++Calls < 3)
					throw new TimeoutException("try again");
				return Calls;
			}

			public int Get() => Next();

			public async Task<int> GetAsync()
			{
				await Task.Yield();
				return Next();
			}

			public int GetOnce() => Next();
		}

		/// <summary>
		/// Only ArgumentException counts as permanent, so the TimeoutException from FlakyService is
		/// retried.
		/// </summary>
		sealed class ArgumentsArePermanent : IExceptionCategorizer
		{
			public bool IsPermanentException(Exception exception) => exception is ArgumentException;
		}

		/// <summary>
		/// Retries use no delay. attempts is the total number of calls allowed: 2 attempts give 2
		/// calls, as the last case of the test shows.
		/// </summary>
		static IFlakyService Retrying(FlakyService service, int attempts) =>
			AspectApplierHelper.CreateServiceWithRetrying<IFlakyService>(service, new EmptyComponentLogger(), TimeSpan.Zero, attempts, new ArgumentsArePermanent());

		sealed class Calculator : ICalculator, IDivider
		{
			public int Add(int a, int b) => a + b;

			public bool TryDivide(int a, int b, out int quotient)
			{
				quotient = b == 0 ? 0 : a / b;
				return b != 0;
			}
		}

		sealed class RecordingInterceptor : IMethodInterceptor
		{
			readonly string _name;
			readonly object _target;
			readonly List<string> _log;

			public RecordingInterceptor(string name, object target, List<string> log)
			{
				_name = name;
				_target = target;
				_log = log;
			}

			public object Invoke(MethodInfo methodInfo, object[] parameters, IMethodInvocation invocation)
			{
				_log.Add(_name + ":" + methodInfo.Name);
				// Forwards the call to this interceptor's own target. For the outer interceptor
				// that target is the object that the inner interceptor wraps.
				return invocation.Invoke(_target, parameters);
			}
		}

		[Fact]
		public void AspectApplierWrapsTheInterfaceSoTheLastAspectIsOutermost()
		{
			var log = new List<string>();
			var applier = new AspectApplier(new System.Func<object, IMethodInterceptor>[]
			{
				service => new RecordingInterceptor("inner", service, log),
				service => new RecordingInterceptor("outer", service, log)
			});

			var proxy = applier.Apply<ICalculator>(new Calculator());

			Assert.Equal(5, proxy.Add(2, 3));
			// "outer" is logged first, which shows that the aspect built by the last factory is
			// the outermost wrapper.
			Assert.Equal(new[] { "outer:Add", "inner:Add" }, log);
			// An out parameter's value comes back through both aspects.
			Assert.True(applier.Apply<IDivider>(new Calculator()).TryDivide(7, 2, out var quotient));
			Assert.Equal(3, quotient);
		}

		[Fact]
		public void AspectWeaverWeavesAGivenInterceptorAndNoAspectApplierLeavesTheServiceAlone()
		{
			var log = new List<string>();
			var calculator = new Calculator();

			var woven = AspectWeaver.Weave<ICalculator>(new RecordingInterceptor("weaver", calculator, log), calculator);

			Assert.Equal(7, woven.Add(3, 4));
			Assert.Equal(new[] { "weaver:Add" }, log);
			// With no aspects, the applier returns the very same service object, with no proxy
			// around it.
			Assert.Same(calculator, AspectApplierFactory.CreateAspectApplier(null, false).Apply<ICalculator>(calculator));
		}

		[Fact]
		public void RetryingServiceRetriesSyncAndTaskCallsAndHonoursDisableRetrying()
		{
			var service = new FlakyService();
			Assert.Equal(3, Retrying(service, 3).Get());

			service = new FlakyService();
			Assert.Equal(3, Retrying(service, 3).GetAsync().Result);

			service = new FlakyService();
			// The attribute stops retrying, so the first failure propagates after one call.
			Assert.Throws<TimeoutException>(() => Retrying(service, 3).GetOnce());
			Assert.Equal(1, service.Calls);

			service = new FlakyService();
			// Both allowed attempts fail, and the last TimeoutException reaches the caller.
			Assert.Throws<TimeoutException>(() => Retrying(service, 2).Get());
			Assert.Equal(2, service.Calls);
		}
	}
}
