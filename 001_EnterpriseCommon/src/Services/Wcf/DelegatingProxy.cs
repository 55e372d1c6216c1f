/*
 * Built on .NET Remoting's RealProxy. The transparent proxy turns every interface call into a
 * message, and Invoke runs that message by reflection on an acquired target. It returns either the
 * result or the exception the target itself threw.
 */
using System;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;

namespace Enterprise.Common.Services.Wcf
{
	/// <summary>
	/// A proxy of an interface that takes a target for each call, calls it and hands the target
	/// back, also when the call throws.
	/// </summary>
	public static class DelegatingProxy
	{
		public static object GetProxy(Type serviceType, Func<object> acquireTarget, Action<object> releaseTarget)
		{
			return new Proxy(serviceType, acquireTarget, releaseTarget).GetTransparentProxy();
		}

		private sealed class Proxy : RealProxy
		{
			private readonly Func<object> _acquireTarget;
			private readonly Action<object> _releaseTarget;

			public Proxy(Type serviceType, Func<object> acquireTarget, Action<object> releaseTarget)
				: base(serviceType)
			{
				_acquireTarget = acquireTarget;
				_releaseTarget = releaseTarget;
			}

			public override IMessage Invoke(IMessage message)
			{
				var call = (IMethodCallMessage)message;
				var arguments = call.Args;
				// The target is acquired outside the try, so if acquiring throws, release is never
				// called.
				var target = _acquireTarget();
				try
				{
					var result = call.MethodBase.Invoke(target, arguments);
					// After Invoke, arguments holds any ref and out values the target set, so
					// passing it back returns them to the caller.
					return new ReturnMessage(result, arguments, arguments.Length, call.LogicalCallContext, call);
				}
				catch (TargetInvocationException exception)
				{
					// Unwrapping hands the caller the target's own exception instead of the
					// reflection wrapper TargetInvocationException.
					return new ReturnMessage(exception.InnerException, call);
				}
				finally
				{
					_releaseTarget(target);
				}
			}
		}
	}
}
