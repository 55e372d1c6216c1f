namespace Enterprise.Common.Logging
{
	/// <summary>
	/// Logger that writes nothing.
	/// </summary>
	public sealed class EmptyComponentLogger : IComponentLogger
	{
		public void Write(EventSeverity severity, string eventMessage)
		{
		}
	}
}
