/*
 * Wraps an existing object with one or more method interceptors through AspectApplier and returns
 * the result as the same type T.
 */
using System.Collections.Generic;
using System.Linq;
using Enterprise.Common.Aop;

namespace Enterprise.Common.Aspects {
    /// <summary>
    /// Used in places where other means of aspect weaving are unavailable.
    /// For example: Spring-configured objects or other dynamically created types.
    /// </summary>
    public static class AspectWeaver {
        /// <summary>
        /// A single interceptor is wrapped in a new AspectApplier for each call; no weaving state
        /// is kept between calls.
        /// </summary>
        public static T Weave<T> (IMethodInterceptor methodInterceptor, T weavedService) where T : class {
            return new AspectApplier(_ => methodInterceptor).Apply(weavedService);
        }

        public static T Weave<T>(IEnumerable<IMethodInterceptor> methodInterceptors, T weavedService) where T : class {
            return new AspectApplier(methodInterceptors.Select(interceptor => (System.Func<object, IMethodInterceptor>)(_ => interceptor))).Apply(weavedService);
        }
    }
}
