namespace Enterprise.Configuration.Loader
{
	using System;
	using Enterprise.Common.Patterns;

	/// <summary>
	/// A link of the default-subsets chain: gives a subset for the subset interface types it handles.
	/// </summary>
	public interface ISubsetsProvider : IHandler<Type, object>
	{
	}
}
