namespace Enterprise.Common.Collections
{
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// A collection that disposes its items when it is disposed.
	/// </summary>
	public interface IDisposableCollection<T> : ICollection<T>, IDisposable
		where T : IDisposable
	{
	}
}
