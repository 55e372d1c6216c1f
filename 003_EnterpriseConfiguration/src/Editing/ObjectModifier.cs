/*
 * Lets callers edit an object on a copy. BeginModify clones the source through the type manager,
 * and callers change the clone exposed by Object. Apply then copies the clone's properties onto
 * the source. The source stays untouched until Apply is called, and each later Apply copies the
 * clone's current state again.
 */
namespace Enterprise.Configuration.Editing
{
	using Enterprise.Configuration.Persistence;

	internal sealed class ObjectModification<T> : IObjectModification<T> where T : class
	{
		private readonly ISubsetTypeManager _typeManager;
		private readonly T _modifiedObject;
		private readonly T _source;

		public ObjectModification(ISubsetTypeManager typeManager, T source)
		{
			_typeManager = typeManager;
			_source = source;

			// The clone is made once, at construction, so later changes to the source do not show
			// up in Object.
			_modifiedObject = _typeManager.CloneObject(_source);
		}

		#region IObjectModification<T> Members

		public T Object { get { return _modifiedObject; } }

		public void Apply()
		{
			_typeManager.ApplyObjectProperties(_modifiedObject, _source);
		}

		#endregion
	}

	public sealed class ObjectModifier : IObjectModifier
	{
		private readonly ISubsetTypeManager _typeManager;

		public ObjectModifier(ISubsetTypeManager typeManager)
		{
			_typeManager = typeManager;
		}

		#region IObjectModifier Members

		public IObjectModification<T> BeginModify<T>(T obj) where T : class
		{
			return new ObjectModification<T>(_typeManager, obj);
		}

		#endregion
	}
}
