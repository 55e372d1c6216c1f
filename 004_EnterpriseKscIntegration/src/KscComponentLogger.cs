using System.Diagnostics;
using Enterprise.Common.Logging;

namespace Enterprise.Ksc.Integration
{
	/// <summary>
	/// The connector's component log: each message, with its severity, goes to the trace listeners.
	/// </summary>
	public sealed class KscComponentLogger : IComponentLogger
	{
		public void Write(EventSeverity severity, string eventMessage)
		{
			Trace.WriteLine($"{severity}: {eventMessage}", "KscConnector");
		}
	}
}
