/*
 * Wraps a building persistence manager and passes every member through to it, while calling
 * IBatchLoadable start and end notifications around Build and Load. Load sends both notifications
 * through the synchronization context. Build calls them directly on the caller's thread. The
 * Modified and PropertyWasReset events of the wrapped manager are re-raised from this instance. A
 * property reset also sends an end-of-batch notification through the context.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Enterprise.Configuration.Persistence;
using Enterprise.Common;
using Enterprise.Common.Threading;

namespace Enterprise.Configuration.BatchLoading
{
	public sealed class PersistenceManagerBatchingDecorator : IBuildingPersistenceManager
	{
		private readonly IBuildingPersistenceManager _decorated;

		private readonly IBatchLoadable _batchLoadable;

		private readonly ISynchronizationContext _synchronizationContext;

        public PersistenceManagerBatchingDecorator(IBuildingPersistenceManager decorated, IBatchLoadable batchLoadable, 
            ISynchronizationContext synchronizationContext)
		{
			_decorated = decorated;
			_batchLoadable = batchLoadable;
			_synchronizationContext = synchronizationContext;
			
			// Handlers are attached through Weak.Action wrappers rather than as plain delegates.
			_decorated.Modified += Weak.Action(new System.Action(DecoratedPersistenceManagerModifiedEventHandler));
			_decorated.PropertyWasReset += Weak.Action<SubsetInfo>(DecoratedPersistenceManagerPropertyWasResetEventHandler);
		}

		/// <summary>
		/// Both events start with Actions.DoNothing, so raising them with no subscribers does not
		/// hit a null delegate.
		/// </summary>
		public event System.Action<SubsetInfo> PropertyWasReset = Actions.DoNothing;

		public event System.Action Modified = Actions.DoNothing;

		public IEnumerable<SubsetDuplicateValidationDataWrapper> SubsetsDataForDuplicateValidation
		{
			get
			{
				// Duplicate validation data from the decorated manager is passed through.
				return _decorated.SubsetsDataForDuplicateValidation;
			}
		}

		public bool IsModified
		{
			get
			{
				return _decorated.IsModified;
			}
		}

		/// <summary>
		/// There is no try/finally, so an exception from the decorated Build propagates without the
		/// closing OnBatchLoaded call.
		/// </summary>
		public object Build()
		{
			_batchLoadable.OnStartBatchLoading();

			var result = _decorated.Build();

			_batchLoadable.OnBatchLoaded();

			return result;
		}

		public void Load()
		{
			// The start notification is sent through the context before the decorated load runs,
			// and the end notification only after it returns.
			_synchronizationContext.Send(() => _batchLoadable.OnStartBatchLoading());

			_decorated.Load();

			_synchronizationContext.Send(() => _batchLoadable.OnBatchLoaded());
		}

		public bool Validate()
		{
			return _decorated.Validate();
		}

		public void Save()
		{
			_decorated.Save();
		}

		private void DecoratedPersistenceManagerModifiedEventHandler()
		{
			Modified();
		}
		
		/// <summary>
		/// Subscribers see PropertyWasReset first, and then OnBatchLoaded is sent; no matching
		/// OnStartBatchLoading is issued on this path.
		/// </summary>
		private void DecoratedPersistenceManagerPropertyWasResetEventHandler(SubsetInfo subsetInfo)
		{
			PropertyWasReset(subsetInfo);

			_synchronizationContext.Send(() => _batchLoadable.OnBatchLoaded());
		}
	}
}
