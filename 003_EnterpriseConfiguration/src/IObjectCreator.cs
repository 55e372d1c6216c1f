/*
 * Creates objects for given types or interfaces, either plain or with default values, and clones
 * an object without static typing.
 */
using System;


namespace Enterprise.Configuration
{
	public interface IObjectCreator
	{
		T CreateObject<T>() where T : class;

		object CreateObject(Type subsetInterface);

		T CreateObjectWithDefaultValues<T>() where T : class;

		object CreateObjectWithDefaultValues(Type subsetInterface);

		object CloneObjectUntyped(object prototype);
	}
}
