/*
 * Method interceptor that reports each call on the wrapped object as reactive events. It raises
 * MethodEnter with the serializable arguments, then MethodReturn with the result, or
 * MethodException with the exception text at Error severity. All events are named after the
 * component, the type and the method.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Enterprise.Common.Aop;
using Enterprise.Common.Aop.Implementation;
using Enterprise.Common.Utilities;

namespace Enterprise.Common.Logging.Reactive
{
	public class ReactiveTestEventsGeneratingInterceptor : IMethodInterceptor
	{
		public ReactiveTestEventsGeneratingInterceptor(
				[NotNull] object wrappedObject, 
				[NotNullOrEmpty] string componentName, 
				[NotNull] IEventRiser eventRiser)
		{
			AdvancedGuard.CheckValuesNotNull(new { wrappedObject, componentName, eventRiser });
			_wrappedObject = wrappedObject;
			_componentName = componentName;
			_eventRiser = eventRiser;
		}

		public object Invoke(MethodInfo methodInfo, object[] parameters, IMethodInvocation invocation)
		{
			// The enter event goes out before the call, so it is raised even if the call then
			// fails.
			RiseInvocationEvent("MethodEnter", methodInfo, GetInvocationParameters(methodInfo, parameters));

			try
			{
				var result = invocation.Invoke(_wrappedObject, parameters);
				// Only a serializable, non-null result is attached. Any other result is reported
				// as null.
				RiseInvocationEvent("MethodReturn", methodInfo, result != null && result.GetType().IsSerializable ? result : null);
				return result;
			}
			catch (Exception e)
			{
				RiseInvocationEvent(
					"MethodException", 
					methodInfo,
					null, 
					EventSeverity.Error, 
					e.ToString());
				// The exception is rethrown after the event is raised, so callers see the same
				// failure as without the interceptor.
				throw;
			}
		}

		/// <summary>
		/// Parameters are filtered by their declared type, not by the runtime value. Names are the
		/// keys, so the argument array must line up with the method's parameters.
		/// </summary>
		private static Dictionary<string, object> GetInvocationParameters(MethodInfo methodInfo, object[] parameters)
		{
			return
				methodInfo.GetParameters()
						.Select((ParameterInfo parameter, int i) => new
						{
							name = parameter.Name,
							value = parameters[i],
							isSerializable = parameter.ParameterType.IsSerializable
						})
						.Where(it => it.isSerializable)
						.ToDictionary(it => it.name, it => it.value);
		}

		private void RiseInvocationEvent(string operationName, MethodInfo methodInfo, 
			object attachedObject, EventSeverity eventSeverity = EventSeverity.Information, string eventMessage = null)
		{
			// For example, a call to Save on the reflected type Store gives
			// "MethodEnter|Store::Save". The same text is used as the message when no message is
			// given.
			var eventName = operationName + "|" + methodInfo.ReflectedType.Name + "::" + methodInfo.Name;
			_eventRiser.RiseEvent(new ReactiveTestsEvent(
					new ReactiveTestsEventDescriptor(_componentName, eventName),
					eventSeverity,
					eventMessage ?? eventName,
					attachedObject));
		}

		private readonly IEventRiser _eventRiser;

		private readonly object _wrappedObject;

		private readonly string _componentName;
	}
}
