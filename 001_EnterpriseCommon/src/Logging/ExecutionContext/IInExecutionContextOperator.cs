/*
 * Runs an action under a named execution context.
 */
using System;

namespace Enterprise.Common.Logging.ExecutionContext
{
    public interface IInExecutionContextOperator
    {
        void Execute(string executionContextName, Action execute);
    }
}
