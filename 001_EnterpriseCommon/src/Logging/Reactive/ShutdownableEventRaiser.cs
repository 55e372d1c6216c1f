using Enterprise.Common.ReactiveTests;

namespace Enterprise.Common.Logging.Reactive
{
	/// <summary>
	/// Passes events on until it is shut down; after that they are dropped.
	/// </summary>
	public sealed class ShutdownableEventRaiser : IEventRiser, IShutdownable
	{
		public ShutdownableEventRaiser(IEventRiser eventRiser)
		{
			_eventRiser = eventRiser;
		}

		public void RiseEvent(ReactiveTestsEvent eventToRise)
		{
			if (_isShutdown)
			{
				return;
			}
			_eventRiser.RiseEvent(eventToRise);
		}

		public void Shutdown()
		{
			_isShutdown = true;
		}

		private readonly IEventRiser _eventRiser;
		private volatile bool _isShutdown;
	}
}
