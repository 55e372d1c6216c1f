/*
 * Hands out editable wrappers for subsets. Each wrapper is built with this provider's type manager
 * and validator. The factory is wrapped by Memoize, so repeated requests for a subset can return
 * the wrapper already created. That wrapper keeps its edit state, the snapshot and the suppressed
 * callback, between calls.
 */
namespace Enterprise.Configuration.Editing
{
	using System;

	using Enterprise.Common.ExtensionAlgorithms;
	using Enterprise.Configuration.Persistence;
	using Enterprise.Configuration.Validation;

	public sealed class SubsetEditableObjectProvider : ISubsetEditableObjectProvider
	{
		private readonly ISubsetTypeManager _subsetTypeManager;

		private readonly Func<object, ISubsetEditableObject> _memoizedGetEditableObject;

		private readonly ISubsetValidator _validator;


		public SubsetEditableObjectProvider(ISubsetTypeManager typeManager, ISubsetValidator validator)
		{
			_subsetTypeManager = typeManager;
			_validator = validator;

			// Without memoization, BeginEdit and EndEdit issued through separate GetEditableObject
			// calls would hit fresh wrappers in the Normal state.
			_memoizedGetEditableObject = new Func<object, ISubsetEditableObject>(CreateSubsetEditableObject).Memoize();
		}

		#region ISubsetEditableObjectProvider Members

		public ISubsetEditableObject GetEditableObject(object subset)
		{
			return _memoizedGetEditableObject(subset);
		}

		#endregion

		private ISubsetEditableObject CreateSubsetEditableObject(object subset)
		{
			return new SubsetEditableObject(_subsetTypeManager, _validator, subset);
		}
	}
}
