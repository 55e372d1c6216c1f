using System.ServiceModel;

namespace Enterprise.Common.Logging.Reactive
{
	/// <summary>
	/// Raises a reactive test event.
	/// </summary>
	public interface IEventRiser
	{
		void RiseEvent(ReactiveTestsEvent eventToRise);
	}

	/// <summary>
	/// Waits for one of the described events; false when none came within the timeout.
	/// </summary>
	public interface IEventWaiter
	{
		bool WaitEvent(EventWaitingParameters eventWaitingParameters, out ReactiveTestsEvent receivedEvent);
	}

	/// <summary>
	/// The test harness's service that receives the events the application raises.
	/// </summary>
	[ServiceContract]
	public interface IReactiveTestsApplicationFacade
	{
		[OperationContract]
		void RiseEvent(ReactiveTestsEvent eventToRise);
	}

	/// <summary>
	/// The test harness's registry of the test facades the application publishes.
	/// </summary>
	[ServiceContract]
	public interface IReactiveTestsFacadeRegistry
	{
		[OperationContract]
		void RegisterTestFacade(TestFacadeDescriptor testFacadeDescriptor);
	}
}
