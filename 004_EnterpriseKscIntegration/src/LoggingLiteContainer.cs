/*
 * Registers a single KscComponentLogger in the lite container and exposes it as the Logger
 * delegate.
 */
using Enterprise.Common.Logging;
using Enterprise.Common.LiteContainer;
using System;

namespace Enterprise.Ksc.Integration
{
	public class LoggingLiteContainer : LiteContainerBase
	{
		public LoggingLiteContainer(ILiteContainerContentManager container) : base(container)
		{
			Logger = RegisterSingleton(() => new KscComponentLogger());
		}

		public Func<IComponentLogger> Logger { get; }
	}
}
