namespace Enterprise.Configuration.Editing
{
	/// <summary>
	/// Implements client-side getting a subset for edit and applying it.
	/// </summary>
	public interface IObjectModifier
	{
		/// <summary>
		/// Starts editing a copy of the object.
		/// </summary>
		IObjectModification<T> BeginModify<T>(T obj) where T : class;
	}
}
