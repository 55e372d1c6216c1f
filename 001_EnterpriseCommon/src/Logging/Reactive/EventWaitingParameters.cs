/*
 * Serializable request for an event wait: the descriptors to match, a timeout, whether errors are
 * ignored, and a request id that identifies the wait.
 */
using System;
using Enterprise.Common.Collections;

namespace Enterprise.Common.Logging.Reactive
{
	[Serializable]
	public class EventWaitingParameters
	{
		/// <summary>
		/// Each request made through this overload gets a fresh Guid, so two waits for the same
		/// events stay distinct.
		/// </summary>
		public EventWaitingParameters(
				ReactiveTestsEventDescriptor[] eventDescriptors,
				TimeSpan timeout,
				bool ignoreErrors)
				: this(eventDescriptors, timeout, ignoreErrors, Guid.NewGuid())
		{
		}

		public EventWaitingParameters(
				ReactiveTestsEventDescriptor[] eventDescriptors,
				TimeSpan timeout,
				bool ignoreErrors,
				Guid eventWaitingRequestId)
		{
			EventWaitingRequestId = eventWaitingRequestId;
			// A null descriptor array is rejected here, before any other property is set.
			AdvancedGuard.CheckValuesNotNull(new { eventDescriptors });
			EventDescriptors = eventDescriptors;
			Timeout = timeout;
			IgnoreErrors = ignoreErrors;
			EventWaitingRequestId = eventWaitingRequestId;
		}

		#region Properties

		public ReactiveTestsEventDescriptor[] EventDescriptors { get; set; }

		public TimeSpan Timeout { get; set; }

		public bool IgnoreErrors { get; set; }

		public Guid EventWaitingRequestId { get; private set; }

		#endregion

		public override string ToString()
		{
			// The request id is left out of the text, so two requests with equal settings print
			// the same way.
			return "EventDescriptors: " + EventDescriptors.JoinToString() + ", "
					+ "Timeout: " + Timeout + ", "
					+ "IgnoreErrors: " + IgnoreErrors;
		}
	}
}
