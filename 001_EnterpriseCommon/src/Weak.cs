using System;
using System.Reflection;

namespace Enterprise.Common
{
    /// <summary>
    /// Event handlers that hold their target weakly: once the target is collected the handler does
    /// nothing, so a subscription does not keep the subscriber alive.
    /// </summary>
    public static class Weak
    {
        public static Action Action(Action handler)
        {
            var invoke = CreateInvoker(handler);
            return () => invoke(new object[0]);
        }

        public static Action<T> Action<T>(Action<T> handler)
        {
            var invoke = CreateInvoker(handler);
            return argument => invoke(new object[] { argument });
        }

        private static Action<object[]> CreateInvoker(Delegate handler)
        {
            if (handler.Target == null)
                return arguments => handler.DynamicInvoke(arguments);
            var target = new WeakReference(handler.Target);
            MethodInfo method = handler.Method;
            return arguments =>
            {
                var liveTarget = target.Target;
                if (liveTarget != null)
                    method.Invoke(liveTarget, arguments);
            };
        }
    }
}
