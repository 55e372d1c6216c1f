/*
 * Verbose logger that always writes. It builds each message right away and sends it to the
 * component logger at Verbose severity.
 */
using System;
using Enterprise.Common.Aop;

namespace Enterprise.Common.Logging
{
	public sealed class TrivialVerboseLogger : IVerboseLogger
	{
		public TrivialVerboseLogger([NotNull] IComponentLogger logger)
		{
			_logger = logger;
		}

		public bool WouldWriteNow
		{
			// Always true, so callers never skip building a message.
			get { return true; }
		}

		public void Write(Func<string> messageCreator)
		{
			_logger.Write(EventSeverity.Verbose, messageCreator());
		}

		private readonly IComponentLogger _logger;
	}
}
