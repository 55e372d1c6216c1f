/*
 * Keeps the current execution context name in the logical call context slot "ContextId". The value
 * "-" means no context: reads return it when the slot is empty, blank or holds "-", and setting
 * "-" frees the slot. LogicalSetData lets the value flow into work started from the current
 * logical call.
 */
#region Using directives

using System;
using System.Runtime.Remoting.Messaging;
using Enterprise.Common.Aop;
using Enterprise.Common.Helpers;
using Enterprise.Common.Services;

#endregion

namespace Enterprise.Common.Logging.ExecutionContext
{
	/// <summary>
	/// Manages execution context.
	/// </summary>
	/// <exclude />
	public sealed class ExecutionContextManager : IExecutionContextManager
	{
		private const string ContextIdDataSlotName = "ContextId";
		private const string EmptyContext = "-";

		public bool IsCurrentExecutionContextDefined
		{
			get { return IsExecutionContextDefined(GetCurrentExecutionContext()); }
		}

		public void SetExecutionContext([NotEmpty] string executionContext)
		{
			// Input is trimmed before comparison, so " - " also frees the slot.
			if (executionContext.Trim().Equals(EmptyContext))
			{
				CallContext.FreeNamedDataSlot(ContextIdDataSlotName);
			}
			else
			{
				CallContext.LogicalSetData(ContextIdDataSlotName, executionContext);
			}
		}

		public void ClearExecutionContext()
		{
			CallContext.FreeNamedDataSlot(ContextIdDataSlotName);
		}

		public string GetCurrentExecutionContext()
		{
			object currentContext = CallContext.LogicalGetData(ContextIdDataSlotName);

			string returnedContextValue = currentContext?.ToString();
			if (IsExecutionContextDefined(returnedContextValue))
			{
				return returnedContextValue;
			}

			return EmptyContext;
		}
		
		/// <summary>
		/// Order of preference: stored context, then the value from contextCreator, then "-".
		/// contextCreator is called only when no context is stored.
		/// </summary>
		public string GetCurrentExecutionContext(Func<string> contextCreator)
		{
			string returnedContextValue = GetCurrentExecutionContext();
			if (IsExecutionContextDefined(returnedContextValue))
			{
				return returnedContextValue;
			}

			string alternativeContext = contextCreator.Invoke();
			if (IsExecutionContextDefined(alternativeContext))
			{
				return alternativeContext;
			}

			return EmptyContext;
		}

		public static bool IsExecutionContextDefined(string executionContext)
		{
			// Blank values and "-" after trimming count as undefined; any other text counts as
			// defined.
			return StringExtensions.IsNotBlank(executionContext) && executionContext.Trim()
				!= EmptyContext;
		}
	}
}
