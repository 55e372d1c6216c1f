/*
 * Gives a configuration subset IEditableObject behaviour through a two-state machine. BeginEdit
 * snapshots the subset and swaps its modify callback for one that only records that a change
 * happened. CancelEdit restores the snapshot and the original callback. EndEdit restores the
 * callback and fires it once if anything changed. Calling these out of order throws
 * InvalidOperationException.
 */
namespace Enterprise.Configuration.Editing
{
	using System;
	using System.ComponentModel;
	using System.Diagnostics;

	using Enterprise.Common;
	using Enterprise.Configuration.Persistence;
	using Enterprise.Configuration.Validation;

	internal sealed class SubsetEditableObject : ISubsetEditableObject, IEditableObject
	{
		private enum EditingState
		{
			Normal,
			Editing
		}

		/// <summary>
		/// Set by the temporary callback during an edit and reset at each BeginEdit.
		/// </summary>
		private bool _modified;

		private readonly ISubsetTypeManager _subsetTypeManager;

		private readonly ISubsetValidator _validator;
		private readonly object _subset;

		private object _subsetBeforeEditingState;

		/// <summary>
		/// The subset's own modify callback, held aside during an edit so that individual changes
		/// do not notify it.
		/// </summary>
		private Action _suppressedModifyAction;

		private EditingState _editingState;


		public SubsetEditableObject(ISubsetTypeManager typeManager, ISubsetValidator validator, object subset)
		{
			_subset = subset;
			_subsetTypeManager = typeManager;
			_validator = validator;
		}

		#region ISubsetEditableObject Members

		void IEditableObject.BeginEdit()
		{
			PerformStateTransaction(EditingState.Normal,
				() =>
				{
					_modified = false;

					_subsetBeforeEditingState = _subsetTypeManager.CloneObject(_subset);

					_suppressedModifyAction = _subsetTypeManager.GetActionOnModify(_subset);

					_subsetTypeManager.SetActionOnModify(_subset, () => { _modified = true; });
				},
				EditingState.Editing);
		}

		void IEditableObject.CancelEdit()
		{
			PerformStateTransaction(EditingState.Editing,
				() =>
				{
					// The original callback is put back after the snapshot is copied in, and it is
					// not invoked on cancel.
					_subsetTypeManager.ApplyObjectProperties(_subsetBeforeEditingState, _subset);

					_subsetTypeManager.SetActionOnModify(_subset, _suppressedModifyAction);
				},
				EditingState.Normal);
		}

		void IEditableObject.EndEdit()
		{
			PerformStateTransaction(EditingState.Editing,
				() =>
				{
					_subsetTypeManager.SetActionOnModify(_subset, _suppressedModifyAction);

					// Any number of changes in one edit produce a single notification, and a null
					// original callback leaves nothing to notify.
					if (_modified && (_suppressedModifyAction != null))
						_suppressedModifyAction();
				},
				EditingState.Normal);
		}

		public ValidationResult Validate()
		{
			return _validator.Validate(_subset).ConvertToValidationResult();
		}

		#endregion


		[DebuggerStepThrough]
		private void PerformStateTransaction(EditingState expectedInitialState, Action action, EditingState finalState)
		{
			// The state only advances after the action completes, so if the action throws, the
			// object stays in its earlier state.
			Guard.CheckTrue<InvalidOperationException>(_editingState == expectedInitialState,
					() => new InvalidOperationException("Object not in " + expectedInitialState + " state."));

			action();

			_editingState = finalState;
		}
	}
}
