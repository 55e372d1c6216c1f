/*
 * Load asks the subclass for an action that applies loaded data and passes it to the UI job
 * executer's Await, which decides how and where the action runs.
 */
namespace Enterprise.Configuration.Persistence
{
	using System;

	using Enterprise.Common.Threading;

	public abstract class AsyncDataLoaderBase : ILoader
	{
		private readonly IUiJobExecuter _uiJobExecuter;

		#region ILoader Members

		public void Load()
		{
			var dataApplier = GetDataApplier();

			_uiJobExecuter.Await(dataApplier);
		}
		#endregion

		protected abstract Action GetDataApplier();

		protected AsyncDataLoaderBase(IUiJobExecuter uiJobExecuter)
		{
			_uiJobExecuter = uiJobExecuter;
		}
	}
}
