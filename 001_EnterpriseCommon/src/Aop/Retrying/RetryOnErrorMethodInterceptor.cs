/*
 * Wraps one implementation object and runs each intercepted call through TryExecuteAsync, which
 * repeats the call on failures the categorizer does not mark permanent, up to the configured
 * count, waiting between attempts. Methods whose interface declaration carries
 * DisableRetryingOnErrorAttribute are invoked once, directly. Synchronous calls are lifted into
 * completed tasks so that all three paths share DoWithRepeatAsync, and the sync path turns the
 * task back into a plain result.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

using Enterprise.Common.ExtensionAlgorithms;
using Enterprise.Common.Helpers;
using Enterprise.Common.Logging;
using Enterprise.Common.Threading;

namespace Enterprise.Common.Aop.Retrying
{
	using Enterprise.Common.Aop.Implementation;

	/// <summary>
	/// Попытка выполнить метод с количеством 
	/// попыток, заданным при создании, если в результате ошибка (например Timeout).
	/// </summary>
	[Concurrent]
	public sealed class RetryOnErrorMethodInterceptor : MethodInterceptorBase
	{
		private readonly object _wrappedObject;

		private readonly IComponentLogger _logger;

		private readonly TimeSpan _defaultDelayBetweenRetries;

		private readonly int _retriesCount;

		private readonly IExceptionCategorizer _exceptionCategorizer;

		private readonly ConcurrentMemoizer<MethodInfo, bool> _isRetryingDisabledForMethodCache =
			new ConcurrentMemoizer<MethodInfo, bool>();

		/// <summary>
		/// Конструктор.
		/// </summary>
		/// <param name="wrappedObject">This object is wrapped.</param>
		/// <param name="logger">Используемый для отладки логгер.</param>
		/// <param name="defaultDelayBetweenRetries">
		/// Время ожидания между повторными попытками при возникновении ошибки.
		/// </param>
		/// <param name="retriesCount">Максимальное количество повторных попыток.</param>
		/// <param name="exceptionCategorizer">Классификатор ошибок.</param>
		public RetryOnErrorMethodInterceptor(
			object wrappedObject, 
			IComponentLogger logger, 
			TimeSpan defaultDelayBetweenRetries, 
			int retriesCount, 
			IExceptionCategorizer exceptionCategorizer) : base(logger)
		{
			_wrappedObject = wrappedObject;
			_logger = logger;
			_defaultDelayBetweenRetries = defaultDelayBetweenRetries;
			_retriesCount = retriesCount;
			_exceptionCategorizer = exceptionCategorizer;
		}

		/// <inheritdoc/>
		public override Task<TResult> InvokeGenericAsyncMethod<TResult>(
			MethodInfo methodInfo, object[] parameters, IMethodInvocation invocation) 
		{
			// The lambda calls invocation.Invoke again on every attempt, so each retry makes a
			// fresh call on _wrappedObject instead of re-awaiting a failed task.
			return IsRetryingDisabled(methodInfo)
				? (Task<TResult>)invocation.Invoke(_wrappedObject, parameters)
				: ExecuteWithRetriesAsync(() => (Task<TResult>)invocation.Invoke(_wrappedObject, parameters));
		}

		/// <inheritdoc/>
		protected override Task InvokeAsyncMethod(MethodInfo methodInfo, object[] parameters, IMethodInvocation invocation) 
		{
			return IsRetryingDisabled(methodInfo)
				? (Task)invocation.Invoke(_wrappedObject, parameters)  
				: ExecuteWithRetriesAsync(() =>
					{
						return (Task)invocation.Invoke(_wrappedObject, parameters);
					});
		}

		/// <inheritdoc/>
		protected override object InvokeMethod(MethodInfo methodInfo, object[] parameters, IMethodInvocation invocation)
		{
			return IsRetryingDisabled(methodInfo) 
				? invocation.Invoke(_wrappedObject, parameters)
				: ExecuteWithRetries(() => invocation.Invoke(_wrappedObject, parameters));
		}

		private TData ExecuteWithRetries<TData>(Func<TData> requestData)
		{
			// Each attempt calls requestData and wraps its value in a completed task; GetResult
			// turns the outcome back into a synchronous return.
			return DoWithRepeatAsync(() => Task.FromResult(requestData())).GetResult();
		}

		private Task<TData> ExecuteWithRetriesAsync<TData>(Func<Task<TData>> requestData)
		{
			return DoWithRepeatAsync(requestData);
		}

		private Task ExecuteWithRetriesAsync(Func<Task> requestData)
		{
			// Adapts a result-less task to Task<int> with a dummy 0 so the single generic
			// DoWithRepeatAsync serves it; callers see it only as Task.
			return DoWithRepeatAsync(async () =>
				{
					await requestData();
					return 0;
				});
		}

		/// <summary>
		/// CallerMemberName fills operationName with the calling helper, ExecuteWithRetries or
		/// ExecuteWithRetriesAsync, not with the intercepted method's name.
		/// </summary>
		private Task<TResponse> DoWithRepeatAsync<TResponse>(Func<Task<TResponse>> func,
			[CallerMemberName] string operationName = "")
		{
			// TryExecuteAsync receives the error callback below, the categorizer's
			// permanent-exception test and _retriesCount.
			return func.TryExecuteAsync(
				async (exception, attemptNumber) =>
				{
					// The delay depends on the attempt number and the configured default; logging
					// and waiting both finish before the next attempt.
					var delay = attemptNumber.CalculateDelayOnException(_defaultDelayBetweenRetries);

					_logger.WriteInformation(
						$"Following exception occured while executing attempt #{attemptNumber} " +
							$"of operation {operationName}: {exception.Message}. Waiting for {delay}.");
					await Task.Delay(delay);
				},
				_exceptionCategorizer.IsPermanentException,
				_retriesCount);
		}

		private bool IsRetryingDisabled(MethodInfo methodInfo)
		{
			// The attribute is read from the interface method the proxy passes in, so it must sit
			// on the interface declaration; the answer is cached per method, but the verbose
			// message is written on every disabled call.
			var isRetryingDisabled =
				_isRetryingDisabledForMethodCache.GetValue(methodInfo,
					() => methodInfo.GetCustomAttribute<DisableRetryingOnErrorAttribute>() != null);

			if (isRetryingDisabled)
			{
				Logger.WriteVerbose($"Retrying disabled for '{methodInfo.Name}' by DisableRetryingOnErrorAttribute.");
			}

			return isRetryingDisabled;
		}
	}
}
