/*
 * Fallback handler that accepts any object and turns it into text with ToString.
 */
using System;
using Enterprise.Common.Patterns;

namespace Enterprise.Common.Logging
{
	[Serializable]
	public sealed class TrivialObjectToStringConverter : HandlerBase<object, string>
	{
		public override bool CanHandle(object item)
		{
			return true;
		}

		/// <summary>
		/// A null item is passed straight to ToString here.
		/// </summary>
		protected override string GuardedHandle(object item)
		{
			return item.ToString();
		}
	}
}
