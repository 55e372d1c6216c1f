/*
 * Wraps an object being modified and applies the modification on request.
 */
using System;

namespace Enterprise.Configuration.Editing
{
	public interface IObjectModification<T> where T : class
	{
		T Object { get; }

		void Apply();
	}
}
