/*
 * Names a message sent to a component in reactive tests. It has an optional parameter held by the
 * ParametrizedContract base, given either as an object or as a type name plus serialized text.
 */
using System;
using System.Runtime.Serialization;

namespace Enterprise.Common.Logging.Reactive
{
	[Serializable]
	[DataContract]
	public class ReactiveTestsMessage : ParametrizedContract
	{
		public ReactiveTestsMessage()
		{
		}

		public ReactiveTestsMessage(string componentName, string messageName)
		{
			ComponentName = componentName;
			MessageName = messageName;
		}

		public ReactiveTestsMessage(string componentName, string messageName, object parameter)
			: base(parameter)
		{
			ComponentName = componentName;
			MessageName = messageName;
		}

		public ReactiveTestsMessage(string componentName, string messageName, string parameterType, string serializedParameter)
			: base(parameterType, serializedParameter)
		{
			ComponentName = componentName;
			MessageName = messageName;
		}

		[DataMember]
		public string ComponentName { get; set; }

		[DataMember]
		public string MessageName { get; set; }

		/// <summary>
		/// For example, "Comp::Start(x)" when ParameterDescription is "x", or "Comp::Start" when it
		/// is null or empty.
		/// </summary>
		public override string ToString() =>
			$"{ComponentName}::{MessageName}{(string.IsNullOrEmpty(ParameterDescription) ? string.Empty : "(" + ParameterDescription + ")")}";
	}
}
