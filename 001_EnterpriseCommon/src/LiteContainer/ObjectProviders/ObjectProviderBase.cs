/*
 * Base class for object providers: it stores the creation delegate for subclasses and leaves
 * GetObject to them.
 */
using System;

namespace Enterprise.Common.LiteContainer.ObjectProviders
{
    public abstract class ObjectProviderBase : IObjectProvider
    {
        protected Func<object> CreateObject { get; private set; }

        protected ObjectProviderBase(Func<object> createObject)
        {
            CreateObject = createObject;
        }

        public abstract object GetObject();
    }
}
