/*
 * Dispatches each intercepted call by return type to one of three handlers a derived interceptor
 * supplies: methods returning plain Task, methods returning Task<T>, and all others. The proxy
 * calls Invoke with the interface method, its boxed arguments and an invocation that calls the
 * real implementation. For Task<T>, T is known only at run time, so the generic handler is reached
 * through an invocation type emitted once per T and cached.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;

using Enterprise.Common.ExtensionAlgorithms;
using Enterprise.Common.Logging;

namespace Enterprise.Common.Aop
{
	using Enterprise.Common.Aop.Implementation;

	public abstract class MethodInterceptorBase : IMethodInterceptor
	{
		/// <summary>
		/// Тип класса-интерсептора.
		/// </summary>
		private readonly Type _interceptorType;

		private readonly ConcurrentMemoizer<MethodInfo, bool> _isAsyncMethodCache = 
			new ConcurrentMemoizer<MethodInfo, bool>();

		private readonly ConcurrentMemoizer<MethodInfo, bool> _isAsyncGenericMethodCache = 
			new ConcurrentMemoizer<MethodInfo, bool>();

		private readonly ConcurrentMemoizer<Type, IMethodInvocation> _genericMethodInvocationCache = 
			new ConcurrentMemoizer<Type, IMethodInvocation>();

		/// <summary>Метода обобщённого вызова интерсептора.</summary>
		private readonly MethodInfo _genericInvoke;

		/// <summary>
		/// GetMethod runs on the runtime type, so the closed generic handler later made from
		/// _genericInvoke belongs to the derived class that overrides it.
		/// </summary>
		protected MethodInterceptorBase(IComponentLogger logger)
		{
			Logger = logger;

			// Т.к. этот атрибут может декларироваться в наследниках, то нам надо узнать его реальный тип.
			_interceptorType = GetType();

			// Сохраняем обобщённый метод в атрибуте, чтобы на вызывающую сторону 
			// не тратить время на получение его каждый раз. 
			_genericInvoke = _interceptorType.GetMethod("InvokeGenericAsyncMethod");
		}

		/// <inheritdoc/>
		public abstract Task<TResult> InvokeGenericAsyncMethod<TResult>(MethodInfo methodInfo, object[] parameters, 
			IMethodInvocation invocation);

		/// <summary>
		/// Этот метод описан отдельно, т.к. он не является обобщённым. Он необходим для того, чтобы в случае, когда 
		/// используемый атрибут возвращает асинхронный метод без результата, то вызывается более быстрый и правильный
		/// метод. 
		/// Причина возникновения ошибки – без описания отдельного метода в случае вызова InvokeGenericAsyncMethod 
		/// с нулевым результатом работы обобщённым параметром TResult будет object, из-за чего Task (для 
		/// asyncApplier(.. => await ..)) после вызова Convert вернёт null.
		/// </summary>
		protected abstract Task InvokeAsyncMethod(MethodInfo methodInfo, object[] parameters, IMethodInvocation invocation);

		protected abstract Object InvokeMethod(MethodInfo methodInfo, object[] parameters, IMethodInvocation invocation);

		/// <inheritdoc/>
		public Object Invoke(MethodInfo methodInfo, object[] parameters, IMethodInvocation invocation)
		{
			// Only a return type of exactly Task goes to InvokeAsyncMethod; Task<T> fails this
			// test and reaches the generic branch.
			if (_isAsyncMethodCache.GetValue(methodInfo, IsAsyncMethod))
			{
				Logger.WriteVerbose("Invoke async method " + methodInfo.Name + ".");
				return InvokeAsyncMethod(methodInfo, parameters, invocation);
			}

			if (_isAsyncGenericMethodCache.GetValue(methodInfo, IsAsyncGenericMethod))
			{
				Logger.WriteVerbose("Invoke generic async method " + methodInfo.Name + ".");
				// For example, Task<int> gives int, and the invocation built for int is reused by
				// every method returning Task<int>.
				var type = methodInfo.ReturnType.GenericTypeArguments.Single();

				var methodInvocation = _genericMethodInvocationCache.GetValue(type, CreateMethodInvocation);

				// The emitted invocation unpacks this three-element array into the arguments of
				// InvokeGenericAsyncMethod<T>, calls it on this instance and returns the Task<T>
				// as object.
				return methodInvocation.Invoke(this, new object[] { methodInfo, parameters, invocation });
			}

			Logger.WriteVerbose("Invoke method " + methodInfo.Name + ".");
			return InvokeMethod(methodInfo, parameters, invocation);
		}

		protected IComponentLogger Logger 
		{ 
			get; 
		}

		private IMethodInvocation CreateMethodInvocation(Type genericType)
		{
			var typedInvokeMethodInfo = _genericInvoke.MakeGenericMethod(new[] { genericType });
			return MethodInvocationTypeBuilder.CreateMethodInvocation(_interceptorType, typedInvokeMethodInfo);
		}

		private static bool IsAsyncMethod(MethodInfo methodInfo)
		{
			return methodInfo.ReturnType == typeof(Task);
		}

		private static bool IsAsyncGenericMethod(MethodInfo methodInfo)
		{
			var returnType = methodInfo.ReturnType;
			// True for Task<T> and any other generic type deriving from Task; non-generic Task was
			// already handled above.
			return returnType.IsGenericType && returnType.IsSubclassOf(typeof(Task));
		}
	}
}
