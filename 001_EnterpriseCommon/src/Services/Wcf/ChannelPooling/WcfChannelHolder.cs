/*
 * Holds one pooled WCF channel and supplies the WCF-specific state checks and close logic that the
 * base holder relies on. Closing and Closed count as closed, Faulted counts as an incorrect state,
 * and opening is skipped when the channel is already Opened or Opening. Closing runs
 * asynchronously with the configured timeout. A failure passed to the handler, whether from
 * starting or ending the close, leads to an Abort, and errors from that Abort are only logged at
 * verbose level.
 */
using System;
using Enterprise.Common.Logging;
using Enterprise.Common.Services.ChannelPooling;
using System.ServiceModel;

namespace Enterprise.Common.Services.Wcf.ChannelPooling
{
    public sealed class WcfChannelHolder : ChannelHolderBase<ICommunicationObject>
    {
        public WcfChannelHolder(Func<ICommunicationObject> createChannel, Func<TimeSpan> maxChannelLifeTime, TimeSpan channelCloseTimeout,
            ICurrentTimeProvider currentTimeProvider, IComponentLogger logger) :
            base(createChannel, maxChannelLifeTime, channelCloseTimeout, currentTimeProvider, logger)
        {
        }

        protected override bool ChannelIsClosed
        {
            get
            {
                return Channel.Value.State == CommunicationState.Closing || Channel.Value.State == CommunicationState.Closed;
            }
        }

        protected override bool ChannelIsInIncorrectState
        {
            get
            {
                return Channel.Value.State == CommunicationState.Faulted;
            }
        }

        protected override void OpenChannelIfNecessary()
        {
            // Skips Open when the channel is already Opened or Opening, since opening twice
            // throws; a channel in any other state, such as Created, reaches Open.
            if(Channel.Value.State != CommunicationState.Opened && Channel.Value.State != CommunicationState.Opening)
            {
                Channel.Value.Open();
            }
        }

        protected override void CloseChannelSafely()
        {
            var channel = Channel.Value;
            // A faulted channel cannot be closed gracefully, so it is aborted directly instead of
            // attempting Close.
            if(channel.State == CommunicationState.Faulted)
            {
                AbortChannelSafely(channel);
            }
            else
            {
                // Close is started asynchronously so the caller does not wait up to
                // ChannelCloseTimeout. The callback receives the same captured local channel, so
                // the close is finished on the object it was started on.
                ExceptionHandling.CriticalExceptionSafeHandle(() => channel.BeginClose(ChannelCloseTimeout,
                                                                                       asyncResult => EndCloseChannelSafely(asyncResult, channel), null),
                                                              exception => HandleChannelClosingException(exception, channel));
            }
        }

        private void EndCloseChannelSafely(IAsyncResult asyncResult, ICommunicationObject channel)
        {
            ExceptionHandling.CriticalExceptionSafeHandle(() => channel.EndClose(asyncResult),
                exception => HandleChannelClosingException(exception, channel));
        }

        /// <summary>
        /// Aborts first so the channel is torn down even though Close failed; only the exception
        /// message is logged, at verbose level.
        /// </summary>
        private void HandleChannelClosingException(Exception exception, ICommunicationObject channel)
        {
            AbortChannelSafely(channel);
            // Поскольку игнорируются эксепшены, то интереснее засунуть их в лог, чтобы было поменьше слепых пятен
            Logger.WriteVerbose("Error on channel Close operation " + Environment.NewLine + exception.Message);
        }

        private void AbortChannelSafely(ICommunicationObject channel)
        {
            ExceptionHandling.CriticalExceptionSafeHandle(channel.Abort,
                exception =>
                    Logger.WriteException(EventSeverity.Verbose, "Exception on channel Abort operation", exception));
        }
    }
}
