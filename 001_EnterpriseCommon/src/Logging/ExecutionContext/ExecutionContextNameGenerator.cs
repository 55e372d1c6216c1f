/*
 * Produces names made of a prefix and a counter, the first being "EXCT1" with the default prefix.
 * The counter is static and shared by all instances, so generators with different prefixes never
 * repeat a number.
 */
#region Using directives

using System.Threading;

#endregion

namespace Enterprise.Common.Logging.ExecutionContext
{
	/// <summary>
	/// Generates unique, sequential execution context names.
	/// </summary>
	/// <exclude />
	public sealed class ExecutionContextNameGenerator : IExecutionContextNameGenerator
	{
		private static long _lastExecutionContextId;

		private readonly string _prefix;

		public ExecutionContextNameGenerator(string prefix = "EXCT")
		{
			_prefix = prefix;
		}

		public string GenerateContextName()
		{
			// Interlocked.Increment keeps concurrent calls from getting the same number.
			return _prefix + Interlocked.Increment(ref _lastExecutionContextId);
		}
	}
}
