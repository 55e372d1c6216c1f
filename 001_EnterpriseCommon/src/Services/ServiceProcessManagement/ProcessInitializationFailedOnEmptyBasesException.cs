/*
 * Exception raised when a service process cannot be initialized because its bases are empty; its
 * logging attribute marks it as a warning and logs only the message.
 */
using Enterprise.Common.Aspects;
using Enterprise.Common.Logging;
using System;
using System.Runtime.Serialization;

namespace Enterprise.Common.Services.ServiceProcessManagement
{
	[Serializable]
	[ExceptionDefaultLoggingSettings(Severity = EventSeverity.Warning, DoLogOnlyMessage = true)]
	public class ProcessInitializationFailedOnEmptyBasesException : ProcessInitializationFailedException
	{
		public ProcessInitializationFailedOnEmptyBasesException()
		{
		}

		public ProcessInitializationFailedOnEmptyBasesException(string executableName)
			: base(executableName, -1)
		{
		}

		/// <summary>
		/// Serialization constructor, needed so a [Serializable] exception can be rebuilt when it
		/// is deserialized.
		/// </summary>
		protected ProcessInitializationFailedOnEmptyBasesException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
