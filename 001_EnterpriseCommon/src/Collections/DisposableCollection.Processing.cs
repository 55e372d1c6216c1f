namespace Enterprise.Common.Collections
{
	using System;

	public partial class DisposableCollection<T>
	{
		/// <summary>
		/// Runs the action on one item and hands its exception to onException, so the other
		/// items are still processed.
		/// </summary>
		protected static void CatchingCollectionProcessor(Action process, Action<Exception> onException)
		{
			try
			{
				process();
			}
			catch (Exception exception)
			{
				onException(exception);
			}
		}
	}
}
