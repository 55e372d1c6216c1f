/*
 * Serializable name-value pair attached to an event descriptor.
 */
using System;

namespace Enterprise.Common.Logging.Reactive
{
	[Serializable]
	public class ReactiveTestsEventAttribute
	{
		public ReactiveTestsEventAttribute(string name, string value)
		{
			Name = name;
			Value = value;
		}

		#region Properties

		public string Name { get; }
		public string Value { get; }

		#endregion

		public override string ToString()
		{
			return "Name: " + Name + ", " + "Value: " + Value;
		}

		/// <summary>
		/// The attribute name under which the execution context is stored on events.
		/// </summary>
		public const String ExecutionContextAttributeName = "EXCT";
	}
}
