using System;
using System.Collections;
using System.Linq;
using Enterprise.Common.Patterns;

namespace Enterprise.Common.Logging
{
	/// <summary>
	/// Writes a collection (other than a string) as its items in brackets, e.g. "[1, 2]".
	/// </summary>
	[Serializable]
	public sealed class EnumerableToStringConverter : HandlerBase<object, string>
	{
		public override bool CanHandle(object item)
		{
			return item is IEnumerable && !(item is string);
		}

		protected override string GuardedHandle(object item)
		{
			return "[" + string.Join(", ", ((IEnumerable)item).Cast<object>().Select(element => element ?? "<null>")) + "]";
		}
	}
}
