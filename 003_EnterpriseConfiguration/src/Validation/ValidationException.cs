/*
 * Exception for validation failures that carries only a message.
 */
using System;

namespace Enterprise.Configuration.Validation
{
	[Serializable]
	public sealed class ValidationException : ApplicationException
	{
		public ValidationException(string message) : base(message) { }
	}
}
