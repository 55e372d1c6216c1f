/*
 * Wraps an object provider and records when it first returned an object, as a value taken from one
 * static counter shared by every instance, so the times give the order of first access across all
 * providers.
 */
using System;
using System.Threading;
using Enterprise.Common.LiteContainer.ObjectProviders;
using Enterprise.Common.Threading;

namespace Enterprise.Common.LiteContainer.Internal
{
	[Concurrent]
	sealed class FirstAccessTimeSavingObjectProvider : IObjectProvider, IDisposable
	{
		readonly IObjectProvider _wrappedObjectProvider;
		static long _timeCounter = long.MinValue;
		/// <summary>
		/// ZeroTime equals the counter's start value, and the first increment gives long.MinValue +
		/// 1, so a recorded time never equals ZeroTime.
		/// </summary>
		const long ZeroTime = long.MinValue;

		long _firstAccessTime = ZeroTime;

		public FirstAccessTimeSavingObjectProvider(IObjectProvider wrappedObjectProvider)
		{
			_wrappedObjectProvider = wrappedObjectProvider;
		}

		public long FirstAccessTime => Interlocked.Read(ref _firstAccessTime);

		public object GetObject()
		{
			var result = _wrappedObjectProvider.GetObject();
			// The check runs after the wrapped call, so a failed creation records no time. Racing
			// threads may each take a counter value, but CompareExchange keeps only the first one
			// stored.
			if (_firstAccessTime == ZeroTime) {
				var incrementedTimeCounter = Interlocked.Increment(ref _timeCounter);
				Interlocked.CompareExchange(ref _firstAccessTime, incrementedTimeCounter, ZeroTime);
			}
			return result;
		}

		public void Dispose()
		{
			_wrappedObjectProvider.DisposeIfDisposable();
		}
	}
}
