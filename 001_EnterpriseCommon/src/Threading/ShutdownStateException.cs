/*
 * Serializable exception with no message of its own; the protected constructor rebuilds it during
 * deserialization.
 */
using System;
using System.Runtime.Serialization;

namespace Enterprise.Common.Threading
{
	[Serializable]
	public class ShutdownStateException : Exception
	{
		public ShutdownStateException()
		{
		}

		protected ShutdownStateException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}
}
