/*
 * Class-level attribute holding a default event severity and whether to log only an exception's
 * message.
 */
namespace Enterprise.Common.Aspects
{
	using System;
	using Enterprise.Common.Logging;

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class ExceptionDefaultLoggingSettingsAttribute : Attribute
	{
		public EventSeverity Severity { get; set; }

		public bool DoLogOnlyMessage { get; set; }
	}
}
