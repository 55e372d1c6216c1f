using System;

namespace Enterprise.Common.Logging.Reactive
{
	/// <summary>
	/// Raises events on the test harness's facade, resolved on every call. A failure to reach the
	/// harness (none listening, as in production) is suppressed, so raising never breaks the caller.
	/// </summary>
	public sealed class SuppressableEventRaiser : IEventRiser
	{
		public SuppressableEventRaiser(Func<IReactiveTestsApplicationFacade> applicationFacade)
		{
			_applicationFacade = applicationFacade;
		}

		public void RiseEvent(ReactiveTestsEvent eventToRise)
		{
			try
			{
				_applicationFacade().RiseEvent(eventToRise);
			}
			catch (Exception)
			{
			}
		}

		private readonly Func<IReactiveTestsApplicationFacade> _applicationFacade;
	}
}
