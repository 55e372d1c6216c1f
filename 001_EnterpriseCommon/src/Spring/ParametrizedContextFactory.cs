/*
 * A ParameterContext wraps the given parent. It answers the parameter's name with the passed
 * object and sends every other name to the parent, so the XML context built over it resolves that
 * name to the object.
 */
using System.Collections.Generic;
using Spring.Context;
using Spring.Context.Support;

namespace Enterprise.Common.Spring
{
	/// <summary>
	/// Makes a Spring XML application context whose definitions can refer (by ref or factory-object)
	/// to one object the caller passes under the given name.
	/// </summary>
	public static class ParametrizedContextFactory
	{
		public static IApplicationContext CreateApplicationContext(IApplicationContext parentContext, string configurationLocation, string parameterName, object parameterValue)
		{
			return new XmlApplicationContext(new ParameterContext(parentContext, parameterName, parameterValue), configurationLocation);
		}

		private sealed class ParameterContext : IApplicationContext
		{
			private readonly IApplicationContext _parentContext;
			private readonly string _name;
			private readonly object _value;

			public ParameterContext(IApplicationContext parentContext, string name, object value)
			{
				_parentContext = parentContext;
				_name = name;
				_value = value;
			}

			public bool ContainsObject(string name)
			{
				// The name comparison is ordinal and case-sensitive; with a null parent, only the
				// parameter is known.
				return name == _name || (_parentContext != null && _parentContext.ContainsObject(name));
			}

			public object GetObject(string name)
			{
				// The parameter hides any parent object of the same name.
				if (name == _name)
				{
					return _value;
				}

				if (_parentContext == null)
				{
					throw new KeyNotFoundException("No object named '" + name + "' is defined.");
				}

				return _parentContext.GetObject(name);
			}

			/// <summary>
			/// Disposes nothing, so disposing this context leaves both the parent and the parameter
			/// object alive.
			/// </summary>
			public void Dispose()
			{
			}
		}
	}
}
