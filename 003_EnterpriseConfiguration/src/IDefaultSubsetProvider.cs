using System;


namespace Enterprise.Configuration
{
	/// <summary>
	/// Provider of subsets with default values.
	/// </summary>
	public interface IDefaultSubsetProvider
	{
		/// <summary>
		/// Creates subset with default values.
		/// </summary>
		/// <param name="type">Subset type.</param>
		/// <returns>Subset with default values.</returns>
		object CreateDefaultSubset(Type type);
	}
}
