/*
 * Implements IInformationRefresher with both methods throwing NotSupportedException.
 */
using System;

namespace Enterprise.Ksc.Integration
{
	public sealed class InformationRefresherStub : IInformationRefresher
	{
		public void RefreshApplicationRunningState()
		{
			throw new NotSupportedException();
		}

		public void NotifyAboutApplicationChanges()
		{
			throw new NotSupportedException();
		}
	}
}
