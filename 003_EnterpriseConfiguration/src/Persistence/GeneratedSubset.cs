using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Enterprise.Common.ExtensionAlgorithms;
using Enterprise.Common.Helpers;

namespace Enterprise.Configuration.Persistence
{
	/// <summary>
	/// The base of the persistence-generated class that <see cref="SubsetTypeManager"/> makes at run time for a
	/// subset interface that no class implements: the class has a public read/write property for each property
	/// of the interface, and this base keeps their values and the modify action, and compares, clones and
	/// serializes the subset by those properties. A nested subset interface holds its own generated object, a
	/// collection (IEnumerable, ICollection, IList) an <see cref="ObjectList{T}"/>, or an
	/// <see cref="InterfacesObservableList{TClass,TIFace}"/> of generated objects.
	/// </summary>
	public abstract class GeneratedSubset : ISubsetBase, IXmlSerializable
	{
		private static readonly ModuleBuilder Module = AppDomain.CurrentDomain
			.DefineDynamicAssembly(new AssemblyName("Enterprise.Configuration.GeneratedSubsets"), AssemblyBuilderAccess.Run)
			.DefineDynamicModule("Enterprise.Configuration.GeneratedSubsets");
		private static readonly ConcurrentMemoizer<Type, PropertyInfo[]> PropertiesOfTypes = new ConcurrentMemoizer<Type, PropertyInfo[]>();
		private static readonly ConcurrentMemoizer<PropertyInfo, XmlSerializer> Serializers = new ConcurrentMemoizer<PropertyInfo, XmlSerializer>();
		private static readonly XmlSerializerNamespaces NoNamespaces = new XmlSerializerNamespaces(new[] { XmlQualifiedName.Empty });
		private static readonly SubsetTypeManager TypeManager = new SubsetTypeManager();
		private static readonly Dictionary<Type, Type> CreatedTypes = new Dictionary<Type, Type>();

		private readonly Dictionary<string, object> _values = new Dictionary<string, object>();
		private Action _onModify;

		protected GeneratedSubset()
		{
			foreach (var property in Properties)
			{
				var type = property.PropertyType;
				_values[property.Name] = Hook(IsCollection(type) ? CreateList(type, new object[0])
					: type.IsInterface ? TypeManager.CreateObject(type)
					: type.IsValueType ? Activator.CreateInstance(type) : null);
			}
		}

		private PropertyInfo[] Properties => PropertiesOfTypes.GetValue(GetType(), type => GetProperties(TypeManager.GetImplementedInterface(type)));

		public bool Compare(ISubsetBase subset)
		{
			var other = subset as GeneratedSubset;
			return other != null && other.GetType() == GetType() && Properties.All(property => AreEqual(_values[property.Name], other._values[property.Name]));
		}

		public ISubsetBase Clone()
		{
			var clone = (GeneratedSubset)Activator.CreateInstance(GetType());
			foreach (var property in Properties)
			{
				var value = _values[property.Name];
				clone._values[property.Name] = clone.Hook(IsCollection(property.PropertyType)
					? clone.CreateList(property.PropertyType, ((IEnumerable)value).Cast<object>().Select(CloneValue))
					: CloneValue(value));
			}

			return clone;
		}

		XmlSchema IXmlSerializable.GetSchema()
		{
			return null;
		}

		void IXmlSerializable.ReadXml(XmlReader reader)
		{
			var isEmpty = reader.IsEmptyElement;
			reader.ReadStartElement();
			if (isEmpty) return;

			for (reader.MoveToContent(); reader.NodeType == XmlNodeType.Element; reader.MoveToContent())
			{
				var property = Properties.FirstOrDefault(candidate => candidate.Name == reader.LocalName);
				if (property == null)
				{
					reader.Skip();
					continue;
				}

				var value = GetSerializer(property).Deserialize(reader);
				_values[property.Name] = Hook(IsCollection(property.PropertyType) ? CreateList(property.PropertyType, (IEnumerable)value) : value);
			}

			reader.ReadEndElement();
		}

		void IXmlSerializable.WriteXml(XmlWriter writer)
		{
			foreach (var property in Properties.Where(property => _values[property.Name] != null))
			{
				var value = _values[property.Name];
				GetSerializer(property).Serialize(writer, IsCollection(property.PropertyType)
					? ToArray(GetSerializedType(property.PropertyType.GetCollectionItemType()), (IEnumerable)value)
					: value, NoNamespaces);
			}
		}

		protected object GetValue(string propertyName)
		{
			return _values[propertyName];
		}

		protected void SetValue(string propertyName, object value)
		{
			_values[propertyName] = Hook(value);
			Modified();
		}

		/// <summary>
		/// Makes the class of the subset interface: for each property of the interface and of the interfaces it
		/// derives from, accessors that read or write the value kept under its name; where interfaces declare a
		/// property of one name more than once, the public property has the type of the nearest declaration and
		/// the others are implemented over the same value.
		/// </summary>
		internal static Type CreateType(Type subsetInterface)
		{
			lock (Module)
			{
				if (CreatedTypes.TryGetValue(subsetInterface, out var createdType)) return createdType;

				var typeBuilder = Module.DefineType("Generated." + subsetInterface.FullName.Replace('+', '.'), TypeAttributes.Public | TypeAttributes.Sealed | TypeAttributes.Class,
					typeof(GeneratedSubset), new[] { subsetInterface });
				typeBuilder.SetCustomAttribute(new CustomAttributeBuilder(typeof(PersistenceGeneratedAttribute).GetConstructor(Type.EmptyTypes), new object[0]));
				typeBuilder.DefineDefaultConstructor(MethodAttributes.Public);

				var accessors = new Dictionary<string, MethodBuilder>();
				var properties = GetProperties(subsetInterface);
				foreach (var property in properties)
				{
					var propertyBuilder = typeBuilder.DefineProperty(property.Name, PropertyAttributes.None, property.PropertyType, null);
					propertyBuilder.SetGetMethod(accessors["get_" + property.Name] = DefineAccessor(typeBuilder, "get_" + property.Name, property.Name, property.PropertyType, false));
					propertyBuilder.SetSetMethod(accessors["set_" + property.Name] = DefineAccessor(typeBuilder, "set_" + property.Name, property.Name, property.PropertyType, true));
				}

				foreach (var property in GetInterfaces(subsetInterface).SelectMany(type => type.GetProperties()))
				{
					var isOwn = properties.Single(candidate => candidate.Name == property.Name).PropertyType == property.PropertyType;
					foreach (var accessor in property.GetAccessors())
					{
						var isSetter = accessor.ReturnType == typeof(void);
						typeBuilder.DefineMethodOverride(isOwn ? accessors[accessor.Name]
							: DefineAccessor(typeBuilder, property.DeclaringType.FullName + "." + accessor.Name, property.Name, property.PropertyType, isSetter), accessor);
					}
				}

				return CreatedTypes[subsetInterface] = typeBuilder.CreateType();
			}
		}

		private static MethodBuilder DefineAccessor(TypeBuilder typeBuilder, string methodName, string propertyName, Type valueType, bool isSetter)
		{
			var method = typeBuilder.DefineMethod(methodName, MethodAttributes.Public | MethodAttributes.Virtual | MethodAttributes.Final | MethodAttributes.HideBySig | MethodAttributes.SpecialName,
				isSetter ? null : valueType, isSetter ? new[] { valueType } : Type.EmptyTypes);
			var il = method.GetILGenerator();
			il.Emit(OpCodes.Ldarg_0);
			il.Emit(OpCodes.Ldstr, propertyName);
			if (isSetter)
			{
				il.Emit(OpCodes.Ldarg_1);
				if (valueType.IsValueType) il.Emit(OpCodes.Box, valueType);
				il.Emit(OpCodes.Call, typeof(GeneratedSubset).GetMethod(nameof(SetValue), BindingFlags.Instance | BindingFlags.NonPublic));
			}
			else
			{
				il.Emit(OpCodes.Call, typeof(GeneratedSubset).GetMethod(nameof(GetValue), BindingFlags.Instance | BindingFlags.NonPublic));
				il.Emit(OpCodes.Unbox_Any, valueType);
			}

			il.Emit(OpCodes.Ret);
			return method;
		}

		private static Type[] GetInterfaces(Type subsetInterface)
		{
			return new[] { subsetInterface }.Concat(subsetInterface.GetInterfaces()).Where(type => type != typeof(ISubsetBase)).ToArray();
		}

		/// <summary>
		/// One property of each name: the one of the interface that derives from the others that declare it.
		/// </summary>
		private static PropertyInfo[] GetProperties(Type subsetInterface)
		{
			return GetInterfaces(subsetInterface).SelectMany(type => type.GetProperties())
				.GroupBy(property => property.Name)
				.Select(group => group.First(property => group.All(other => other.DeclaringType.IsAssignableFrom(property.DeclaringType))))
				.ToArray();
		}

		private static bool IsCollection(Type type)
		{
			return type.IsGenericCollection();
		}

		/// <summary>
		/// A subset interface is written as its class, a collection as an array.
		/// </summary>
		private static Type GetSerializedType(Type type)
		{
			return IsCollection(type)
				? GetSerializedType(type.GetCollectionItemType()).MakeArrayType()
				: type.IsInterface ? TypeManager.GetImplementationType(type) : type;
		}

		private static XmlSerializer GetSerializer(PropertyInfo property)
		{
			return Serializers.GetValue(property, key => new XmlSerializer(GetSerializedType(key.PropertyType), new XmlRootAttribute(key.Name)));
		}

		private static Array ToArray(Type itemType, IEnumerable items)
		{
			var values = items.Cast<object>().ToArray();
			var array = Array.CreateInstance(itemType, values.Length);
			values.CopyTo(array, 0);
			return array;
		}

		private static bool AreEqual(object x, object y)
		{
			if (x == null || y == null) return x == y;
			if (x is ISubsetBase subset) return y is ISubsetBase other && subset.Compare(other);
			if (!(x is IEnumerable) || x is string) return x.Equals(y);

			var xItems = ((IEnumerable)x).Cast<object>().ToArray();
			var yItems = ((IEnumerable)y).Cast<object>().ToArray();
			return xItems.Length == yItems.Length && xItems.Zip(yItems, AreEqual).All(equal => equal);
		}

		private static object CloneValue(object value)
		{
			return value is ISubsetBase subset ? subset.Clone() : value;
		}

		/// <summary>
		/// The list of a collection property with the given items: an <see cref="InterfacesObservableList{TClass,TIFace}"/>
		/// of the classes of a subset interface, else an <see cref="ObjectList{T}"/>; changing it runs the modify action.
		/// </summary>
		private object CreateList(Type propertyType, IEnumerable items)
		{
			var itemType = propertyType.GetCollectionItemType();
			return itemType.IsInterface
				? Activator.CreateInstance(typeof(InterfacesObservableList<,>).MakeGenericType(TypeManager.GetImplementationType(itemType), itemType),
					ToArray(TypeManager.GetImplementationType(itemType), items), (Action)Modified)
				: Activator.CreateInstance(typeof(ObjectList<>).MakeGenericType(itemType), ToArray(itemType, items), (Action)Modified);
		}

		private object Hook(object value)
		{
			if (value != null && !(value is IEnumerable) && SubsetTypeManager.IsPersistenceGenerated(value.GetType()))
			{
				SubsetTypeManager.SetActionOnModify(value, Modified);
			}

			return value;
		}

		private void Modified()
		{
			_onModify?.Invoke();
		}
	}
}
