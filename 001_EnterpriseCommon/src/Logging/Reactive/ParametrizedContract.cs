/*
 * Carries one arbitrary object as JSON text together with its assembly-qualified type name, so it
 * can cross a data-contract boundary. The receiving side rebuilds the object lazily through
 * Parameter. Type names written by System.Private.CoreLib are mapped to mscorlib so the type still
 * resolves on the .NET Framework side.
 */
using System;
using System.Runtime.Serialization;
using Enterprise.Common.Helpers;
using Newtonsoft.Json;

namespace Enterprise.Common.Logging.Reactive
{
	[Serializable] [DataContract] public class ParametrizedContract
	{
		/// <summary>
		/// Rewrites CoreLib assembly references in nested type names to mscorlib during
		/// deserialization.
		/// </summary>
		private sealed class DotNetCompatibleSerializationBinder : Newtonsoft.Json.Serialization.DefaultSerializationBinder
		{
			public const string CoreLibAssembly = "System.Private.CoreLib";
			public const string MscorlibAssembly = "mscorlib";

			public override Type BindToType(string assemblyName, string typeName)
			{
				if (assemblyName == CoreLibAssembly)
				{
					assemblyName = MscorlibAssembly;
					typeName = typeName.Replace(CoreLibAssembly, MscorlibAssembly);
				}
				return base.BindToType(assemblyName, typeName);
			}
		}

		/// <summary>
		/// The parameterless form sets empty strings, so Parameter resolves to null.
		/// </summary>
		public ParametrizedContract()
		{
			ParameterType = string.Empty;
			SerializedParameter = string.Empty;
		}

		public ParametrizedContract(object parameter)
		{
			// With a null parameter both properties stay null. GetParameter then treats them as
			// blank and returns null.
			if (parameter == null)
			{
				return;
			}
			var type = parameter.GetType();

			_parameter = parameter;

			// Reference loops are skipped rather than throwing, so objects with cycles can still
			// be attached.
			SerializedParameter = JsonConvert.SerializeObject(
				parameter, 
				new JsonSerializerSettings
				{
					ReferenceLoopHandling = ReferenceLoopHandling.Ignore
				});
			ParameterType = type.AssemblyQualifiedName;
		}

		public ParametrizedContract(string parameterType, string serializedParameter)
		{
			ParameterType = parameterType;
			SerializedParameter = serializedParameter;
		}

		#region Properties

		[DataMember] public string ParameterType { get; private set; }

		[DataMember] public string SerializedParameter { get; private set; }

		#endregion

		#region Auxiliary properties

		public string ParameterDescription { get { return SerializedParameter; } }

		public object Parameter
		{
			get
			{
				var oldParameter = _parameter;
				// The object is built on the first read and then cached. After the contract is
				// deserialized the cache is empty, because the field is not serialized, and the
				// object is rebuilt from its JSON.
				return _parameter = oldParameter ?? GetParameter();
			}
		}

		#endregion

		private object GetParameter()
		{
			// A missing type or a missing payload gives null instead of an exception.
			if (SerializedParameter.IsNullOrWhiteSpace() || ParameterType.IsNullOrWhiteSpace()) return null;
			// The type name itself is rewritten here, for example "System.Int32,
			// System.Private.CoreLib, ..." becomes "System.Int32, mscorlib, ...". The binder
			// covers the type names nested inside the JSON.
			var type = ParameterType.Contains(DotNetCompatibleSerializationBinder.CoreLibAssembly) ? 
				ParameterType.Replace(DotNetCompatibleSerializationBinder.CoreLibAssembly, DotNetCompatibleSerializationBinder.MscorlibAssembly) : 
				ParameterType;

			var converted = JsonConvert.DeserializeObject(
				SerializedParameter,
				Type.GetType(type, true),
				new JsonSerializerSettings()
				{
					ContractResolver = new PrivateMembersJsonResolver(),
					ConstructorHandling = ConstructorHandling.AllowNonPublicDefaultConstructor,
					SerializationBinder = new DotNetCompatibleSerializationBinder()
				});
			return converted;
		}

		[NonSerialized] private object _parameter;

		private static readonly ExtensionAlgorithms.ConcurrentMemoizer<Type, bool> _typesWithParameterlessConstructors =
			new ExtensionAlgorithms.ConcurrentMemoizer<Type, bool>();
	}
}
