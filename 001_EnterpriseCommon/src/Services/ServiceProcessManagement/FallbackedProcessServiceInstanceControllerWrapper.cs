/*
 * Wraps an outproc controller so that fallback-worthy failures, both when getting a ticket and
 * when operating on it, go to the alternative delegate given to FallbackManager. That delegate
 * still calls the real controller while SafetyValve lets calls through, and past its limit ends in
 * ServiceInFallbackModeException. Reload restarts the wrapped controller and only then returns
 * FallbackManager to real mode.
 */
using System;

using Enterprise.Common.Patterns.ObjectsPooling;

namespace Enterprise.Common.Services.ServiceProcessManagement
{
	/// <summary>
	/// Use this controller instance in case signle-process outproc is not critical. You may use that instance, if outproc slowdown doesn't block the inproc. Else use <see cref="BasicProcessServiceInstanceControllerWrapper"/>
	/// </summary>
	[Threading.Concurrent]
	public class FallbackedProcessServiceInstanceControllerWrapper : IProcessServiceInstanceController
	{
		readonly FallbackedProcessServiceInstanceControllerWrapperParameters _parameters;

		public FallbackedProcessServiceInstanceControllerWrapper(FallbackedProcessServiceInstanceControllerWrapperParameters parameters)
		{
			_parameters = parameters;
		}

		#region IProcessServiceInstanceController implementation

		public IObjectAccessTicket<IProvider, TResult> GetAccessTicket<TResult>()
		{
			var accessTicket = _parameters.FallbackManager.InvokeSafely(
				() => _parameters.ProcessServiceInstanceController.GetAccessTicket<TResult>(),
				() => _parameters.SafetyValve.Execute(
					() => _parameters.ProcessServiceInstanceController.GetAccessTicket<TResult>(),
					() => { throw new ServiceInFallbackModeException(); }),
				IsFallbackingException, LogException);

			// In the overloaded case the ticket is still operated, so its pooling and timeout
			// handling run, but the operation itself throws instead of using the provider.
			return new DelegatingObjectAccessTicket<IProvider, TResult>((operate, timeout) =>
				_parameters.FallbackManager.InvokeSafely(
					() => accessTicket.Operate(operate, timeout),
					() => _parameters.SafetyValve.Execute(
						() => accessTicket.Operate(operate, timeout),
						() => accessTicket.Operate(
							parameters => { throw new ServiceInFallbackModeException(); }, timeout)),
				IsFallbackingException, LogException));
		}

		public void Reload(bool stopProcessRudely)
		{
			_parameters.ProcessServiceInstanceController.Reload(stopProcessRudely:false);
			_parameters.FallbackManager.SwitchToRealMode();
		}
		
		#endregion

		/// <summary>
		/// The exception text always goes to support logging; the fallback message and event are
		/// skipped once the outproc controller is shut down.
		/// </summary>
		void LogException(Exception exception)
		{
			_parameters.SupportInformationLogger.Log(exception.ToString());
			if (_parameters.OutprocControllerStateProvider.IsShutdown)
			{
				return;
			}
			
			_parameters.Logger.Write(_parameters.FallbackMessage, ScannerFallbackModeEvents.FallbackModeIsEnabled);
			_parameters.KscEventsNotifier.NotifyEvent(_parameters.KscEventsNotifier.KscEventSettingsFactory.CreateFallbackModeIsEnabledEventSettings().ToKscEventWithDescription(_parameters.FallbackMessage));
		}

		/// <summary>
		/// Matches a TimeoutException itself, or any exception whose direct inner exception is
		/// ProcessInitializationFailedException; a TimeoutException found only as an inner
		/// exception does not match.
		/// </summary>
		static bool IsFallbackingException(Exception exception) => exception.InnerException is ProcessInitializationFailedException || exception is TimeoutException;
	}
}
