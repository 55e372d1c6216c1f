/*
 * Gives each thread its own lazily created Random, so threads never share one instance and its
 * unsynchronized state.
 */
using System;

namespace Enterprise.Common.Threading
{
	/// <summary>
	/// If used between different threads, random sequences of numbers can
	/// be duplicted. SafeRendom returns different sequences of numbers,
	/// when used in many threads.
	/// </summary>
	public static class SafeRandom
	{
		public static Int32 Next(Int32 minValue, Int32 maxValue)
		{
			return GetRandom().Next(minValue, maxValue);
		}

		public static Int32 Next(Int32 maxValue)
		{
			return GetRandom().Next(maxValue);
		}
		private static Random GetRandom()
		{
			// The field is thread-static: the first call on a thread finds null and creates that
			// thread's instance.
			Random random = _random ?? new Random(Guid.NewGuid().GetHashCode());
			_random = random;
			return random;
		}

		[ThreadStatic]
		private static Random _random;
	}
}
