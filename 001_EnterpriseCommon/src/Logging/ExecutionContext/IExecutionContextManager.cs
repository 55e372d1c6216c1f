using Enterprise.Common.Services;

namespace Enterprise.Common.Logging.ExecutionContext
{
	/// <summary>
	/// Sets and clears the execution context of the current call flow.
	/// </summary>
	public interface IExecutionContextSetter
	{
		void SetExecutionContext(string executionContext);

		void ClearExecutionContext();
	}

	public interface IExecutionContextManager : IExecutionContextGetter, IExecutionContextSetter
	{
	}

	/// <summary>
	/// Generates names for new execution contexts.
	/// </summary>
	public interface IExecutionContextNameGenerator
	{
		string GenerateContextName();
	}
}
