/*
 * Hands out one channel at a time and replaces it when the subclass reports it closed or in a bad
 * state, or when it has outlived a lifetime that is read anew on each check. The channel lives in
 * a RecoverableLazy built from a wrapper that stamps the creation time, so a replacement is
 * created only when Value is next read. Subclasses supply the closed test, the close step and an
 * optional open step that runs before the channel is returned. Acquire and Release only flip a
 * flag.
 */
using System;
using Enterprise.Common.Logging;
using Enterprise.Common.Threading;

namespace Enterprise.Common.Services.ChannelPooling
{
	public abstract class ChannelHolderBase<TChannel> : IDisposable
	{
		protected ChannelHolderBase(Func<TChannel> createChannel, Func<TimeSpan> maxChannelLifeTime, TimeSpan channelCloseTimeout, ICurrentTimeProvider currentTimeProvider, IComponentLogger logger, bool doLogChannelCloseOperationDetails = false)
		{
			_maxChannelLifeTime = maxChannelLifeTime;
			ChannelCloseTimeout = channelCloseTimeout;
			_currentTimeProvider = currentTimeProvider;
			_doLogChannelCloseOperationDetails = doLogChannelCloseOperationDetails;
			Logger = logger;

			// The time is stamped only after createChannel returns, so a failed creation leaves
			// the previous stamp in place.
			_createChannel = () =>
			{
				var channel = createChannel();
				_channelCreationTime = _currentTimeProvider.GetCurrentUtcTime();
				return channel;
			};

			Channel = new RecoverableLazy<TChannel>(_createChannel);
		}

		public virtual bool IsAcquired { get; private set; }

		/// <summary>
		/// Reading Value creates the channel if none exists yet. Compared by reference: Mono's WCF
		/// client proxies do not answer Equals for themselves.
		/// </summary>
		public bool IsSameChannel(TChannel channel) => ReferenceEquals(Channel.Value, channel);

		public virtual void Acquire()
		{
			Guard.CheckFalse(IsAcquired, "channel is acquired already");
			IsAcquired = true;
		}

		public virtual void Release() => IsAcquired = false;

		public TChannel GetFreshOpenChannel()
		{
			void LogChannelCloseOperationDetails(string message)
			{
				if (_doLogChannelCloseOperationDetails)
				{
					Logger.WriteVerbose(GetType().Name + ": " + message);
				}
			}

			// All three flags are read first so the log line reports each of them, even when the
			// first already decides the outcome.
			var channelIsOld = ChannelIsOld;
			var channelIsInIncorrectState = ChannelIsInIncorrectState;
			var channelIsClosed = ChannelIsClosed;
			if (channelIsOld || (channelIsClosed || channelIsInIncorrectState))
			{
				LogChannelCloseOperationDetails($"{nameof(ChannelIsOld)}: {channelIsOld}; " +
					$"{nameof(ChannelIsClosed)}: {channelIsClosed}; " +
					$"{nameof(ChannelIsInIncorrectState)}: {channelIsInIncorrectState}.");

				if (!channelIsClosed)
                {
	                CloseChannelSafely();
					LogChannelCloseOperationDetails("Channel has been closed.");
				}
				else
				{
					LogChannelCloseOperationDetails("Skip closing channel because it has already been closed.");
				}

				// A new lazy holder means the next Value read creates a channel and restamps its
				// creation time.
				Channel = new RecoverableLazy<TChannel>(_createChannel);
			}

			OpenChannelIfNecessary();

			return Channel.Value;
		}

		public void Dispose()
		{
			CloseChannelSafely();
		}

		protected abstract bool ChannelIsClosed { get; }

		protected virtual bool ChannelIsInIncorrectState => false;

		protected virtual void OpenChannelIfNecessary()
		{
		}

		protected abstract void CloseChannelSafely();

		protected RecoverableLazy<TChannel> Channel { get; private set; }
		protected TimeSpan ChannelCloseTimeout { get; }
		protected IComponentLogger Logger { get; }

		/// <summary>
		/// Before the first creation the stamp is DateTime.MinValue, so the channel counts as old.
		/// Example: lifetime 10 minutes, channel created at t and checked at t+11 minutes gives 11
		/// &gt; 10, so it is replaced; at exactly t+10 it is kept.
		/// </summary>
		bool ChannelIsOld => _currentTimeProvider.GetCurrentUtcTime() - _channelCreationTime > _maxChannelLifeTime();

		DateTime _channelCreationTime = DateTime.MinValue;
		readonly Func<TChannel> _createChannel;
		readonly Func<TimeSpan> _maxChannelLifeTime;
		readonly ICurrentTimeProvider _currentTimeProvider;
		readonly bool _doLogChannelCloseOperationDetails;
	}
}
