using System;

namespace Enterprise.Common.ExtensionAlgorithms
{
	public static class FunctionExtensions
	{
		/// <summary>
		/// The function's result for each argument is computed once and remembered.
		/// </summary>
		public static Func<TArgument, TResult> Memoize<TArgument, TResult>(this Func<TArgument, TResult> function)
		{
			var memoizer = new ConcurrentMemoizer<TArgument, TResult>();
			return argument => memoizer.GetValue(argument, function);
		}
	}
}
