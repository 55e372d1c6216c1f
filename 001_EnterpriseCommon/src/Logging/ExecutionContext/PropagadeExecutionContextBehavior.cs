/*
 * WCF endpoint behavior that carries the execution context name from client to service in a
 * message header. On the client, an inspector adds the header before each request when a context
 * is defined. On the service, a call context initializer reads the header before the operation
 * runs, stores it through ExecutionContextManager and clears it afterwards. Both ends must attach
 * this behavior for the value to travel.
 */
#region Using directives

using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using Enterprise.Common.Aop;
using Enterprise.Common.Services;

#endregion

namespace Enterprise.Common.Logging.ExecutionContext
{
	/// <summary>
	/// Client and service behaviors that propagate custom execution context values via WCF services.
	/// </summary>
	/// <exclude />
	internal sealed class PropagadeExecutionContextBehavior : IEndpointBehavior
	{
		/// <summary>
		/// One manager is shared by the client inspector and every service-side initializer.
		/// </summary>
		private readonly IExecutionContextManager _executionContextManager;

		/// <summary>
		/// <em>Important:</em> Named must match value supplied via custom binding.
		/// </summary>
		private const string ExecutionContextHeaderName = "EXECUTION_CONTEXT";

		public PropagadeExecutionContextBehavior()
		{
			_executionContextManager = new ExecutionContextManager();
		}

		/// <exclude />
		public void Validate(ServiceEndpoint endpoint)
		{
		}

		/// <exclude />
		public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
		{
		}

		/// <summary>
		/// Every dispatch operation of the endpoint gets its own initializer.
		/// </summary>
		public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
		{
			foreach (DispatchOperation operation in endpointDispatcher.DispatchRuntime.Operations)
			{
				operation.CallContextInitializers.Add(new CallContextInitializer(_executionContextManager));
			}
		}

		/// <exclude />
		public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
		{
			// Client side only needs to read the context, so the manager is passed as a getter.
			clientRuntime.MessageInspectors.Add(new ExecutionContextClientMessageInspector(_executionContextManager));
		}

		/// <exclude />
		private sealed class ExecutionContextClientMessageInspector : IClientMessageInspector
		{
			private readonly IExecutionContextGetter _executionContextGetter;

			public ExecutionContextClientMessageInspector(IExecutionContextGetter executionContextGetter)
			{
				_executionContextGetter = executionContextGetter;
			}

			public object BeforeSendRequest(ref Message request, IClientChannel channel)
			{
				if (_executionContextGetter.IsCurrentExecutionContextDefined)
				{
					// Header name "EXECUTION_CONTEXT" with an empty namespace. The service side
					// searches for the same name and namespace, so the two must stay identical.
					request.Headers.Add(MessageHeader.CreateHeader(ExecutionContextHeaderName, String.Empty, _executionContextGetter.GetCurrentExecutionContext()));
				}

				// No correlation state is passed, since AfterReceiveReply does nothing.
				return null;
			}

			public void AfterReceiveReply(ref Message reply, object correlationState)
			{
			}
		}

		/// <exclude />
		private sealed class CallContextInitializer : ICallContextInitializer
		{
			private readonly IExecutionContextSetter _executionContextSetter;

			public CallContextInitializer(IExecutionContextSetter executionContextSetter)
			{
				_executionContextSetter = executionContextSetter;
			}

			/// <exclude />
			public object BeforeInvoke(InstanceContext instanceContext, IClientChannel channel, Message message)
			{
				// FindHeader returns -1 when the header is absent, and the context is then left
				// untouched.
				int contextIdIndex = message.Headers.FindHeader(ExecutionContextHeaderName, String.Empty);
				if (contextIdIndex != -1)
				{
					string executionContext = message.Headers.GetHeader<string>(contextIdIndex);
					// A received "-" frees the slot rather than storing it.
					_executionContextSetter.SetExecutionContext(executionContext);
				}
				return null;
			}

			/// <exclude />
			public void AfterInvoke(object correlationState)
			{
				// Clears unconditionally, including any context present before BeforeInvoke when
				// no header arrived.
				_executionContextSetter.ClearExecutionContext();
			}
		}
	}
}
