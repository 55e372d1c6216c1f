/*
 * Calls the factory on every GetObject and keeps none of its results, so there is nothing for it
 * to dispose.
 */
using System;

namespace Enterprise.Common.LiteContainer.ObjectProviders
{
	public sealed class PrototypeObjectProvider : IObjectProvider
	{
		readonly Func<object> _createObject;

		public PrototypeObjectProvider(Func<object> createObject)
		{
			_createObject = createObject;
		}

		public object GetObject()
		{
			return _createObject();
		}
	}
}
