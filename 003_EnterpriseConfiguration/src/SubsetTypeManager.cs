using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Enterprise.Common.ExtensionAlgorithms;
using Enterprise.Common.Helpers;
using Enterprise.Configuration.DefaultValues;
using Enterprise.Configuration.Persistence;

namespace Enterprise.Configuration
{
	/// <summary>
	/// Maps each subset interface to its persistence-generated class (a class marked
	/// <see cref="PersistenceGeneratedAttribute"/> that implements it, looked up in the interface's
	/// assembly, then in the other loaded ones, else one made at run time, <see cref="GeneratedSubset"/>),
	/// creates, clones and fills subsets, and keeps the action a subset runs when modified in its field of
	/// type <see cref="Action"/>.
	/// </summary>
	public sealed class SubsetTypeManager : ISubsetTypeManager
	{
		private static readonly ConcurrentMemoizer<Type, Type> ImplementationTypes = new ConcurrentMemoizer<Type, Type>();
		private static readonly ConcurrentMemoizer<Type, Type> ImplementedInterfaces = new ConcurrentMemoizer<Type, Type>();

		public T CreateObject<T>() where T : class
		{
			return (T)CreateObject(typeof(T));
		}

		public object CreateObject(Type subsetInterface)
		{
			return Activator.CreateInstance(GetImplementationType(subsetInterface));
		}

		public T CreateObjectWithDefaultValues<T>() where T : class
		{
			return (T)CreateObjectWithDefaultValues(typeof(T));
		}

		public object CreateObjectWithDefaultValues(Type subsetInterface)
		{
			var subset = CreateObject(subsetInterface);
			SetDefaultValues(subset, subsetInterface);
			return subset;
		}

		public object CloneObjectUntyped(object prototype)
		{
			return ((ISubsetBase)prototype).Clone();
		}

		public void AddActionOnModify(object subset, Action onModify)
		{
			SetActionOnModify(subset, GetActionOnModify(subset) + onModify);
		}

		void ISubsetTypeManager.SetActionOnModify(object subset, Action modifiedAction)
		{
			SetActionOnModify(subset, modifiedAction);
		}

		public Action GetActionOnModify(object subset)
		{
			return (Action)GetActionField(subset.GetType()).GetValue(subset);
		}

		public void ApplyObjectProperties(object source, object target)
		{
			foreach (var property in GetAllProperties(GetImplementedInterface(source.GetType())).Where(property => property.CanRead && property.CanWrite))
			{
				property.SetValue(target, property.GetValue(source, null), null);
			}
		}

		public Type GetImplementationType(Type subsetInterface)
		{
			return ImplementationTypes.GetValue(subsetInterface, FindImplementationType);
		}

		public Type GetImplementedInterface(Type subsetImplementationType)
		{
			return ImplementedInterfaces.GetValue(subsetImplementationType, FindImplementedInterface);
		}

		public static void SetActionOnModify(object subset, Action modifiedAction)
		{
			GetActionField(subset.GetType()).SetValue(subset, modifiedAction);
		}

		public static bool IsPersistenceGenerated(Type type)
		{
			return type.HasAttribute(typeof(PersistenceGeneratedAttribute));
		}

		/// <summary>
		/// Sets each property of the subset interface that carries an <see cref="IDefaultValueProvider"/>
		/// attribute to its default value; a collection property gets an <see cref="ObjectList{T}"/>.
		/// </summary>
		public static void SetDefaultValues(object subset, Type subsetType)
		{
			foreach (var property in GetAllProperties(subsetType))
			{
				var provider = property.GetCustomAttributes(true).OfType<IDefaultValueProvider>().FirstOrDefault();
				if (provider == null) continue;

				var value = provider.GetValue(property.PropertyType);
				if (property.PropertyType.IsGenericCollection())
				{
					var itemType = property.PropertyType.GetCollectionItemType();
					var items = Array.CreateInstance(itemType, ((object[])value).Length);
					Array.Copy((object[])value, items, items.Length);
					value = Activator.CreateInstance(typeof(ObjectList<>).MakeGenericType(itemType), items, null);
				}

				property.SetValue(subset, value, null);
			}
		}

		private static FieldInfo GetActionField(Type type)
		{
			for (var current = type; current != null; current = current.BaseType)
			{
				var field = current.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.FirstOrDefault(candidate => candidate.FieldType == typeof(Action));
				if (field != null) return field;
			}

			throw new ArgumentException(type + " has no modify action field.");
		}

		private static IEnumerable<PropertyInfo> GetAllProperties(Type interfaceType)
		{
			return interfaceType.GetInterfaces().Concat(new[] { interfaceType }).SelectMany(type => type.GetProperties());
		}

		/// <summary>
		/// A subset interface that no persistence-generated class implements gets a <see cref="GeneratedSubset"/> class.
		/// </summary>
		private Type FindImplementationType(Type subsetInterface)
		{
			var assemblies = new[] { subsetInterface.Assembly }.Concat(AppDomain.CurrentDomain.GetAssemblies().Where(assembly => assembly != subsetInterface.Assembly && !assembly.IsDynamic));
			var implementationType = assemblies.SelectMany(GetLoadableTypes)
				.FirstOrDefault(type => IsImplementationType(type, subsetInterface));

			return implementationType ?? (subsetInterface.IsInterface ? GeneratedSubset.CreateType(subsetInterface)
				: throw new ArgumentException("No persistence-generated class implements " + subsetInterface + "."));
		}

		private bool IsImplementationType(Type type, Type subsetInterface)
		{
			try
			{
				return type.IsClass && !type.IsAbstract && subsetInterface.IsAssignableFrom(type)
					&& type.IsDefined(typeof(PersistenceGeneratedAttribute), false) && GetImplementedInterface(type) == subsetInterface;
			}
			catch (TypeLoadException)
			{
				return false;
			}
		}

		/// <summary>
		/// The interface of the nearest persistence-generated class in the type's hierarchy that no
		/// other interface of that class derives from (so descendant types map to their subset); the
		/// interfaces of its base class do not count.
		/// </summary>
		private static Type FindImplementedInterface(Type subsetImplementationType)
		{
			var generatedType = subsetImplementationType;
			while (!generatedType.IsDefined(typeof(PersistenceGeneratedAttribute), false))
			{
				generatedType = generatedType.BaseType ?? throw new ArgumentException(subsetImplementationType + " is not a persistence-generated subset.");
			}

			var interfaces = generatedType.GetInterfaces().Except(generatedType.BaseType.GetInterfaces()).Where(type => type != typeof(ISubsetBase)).ToArray();
			return interfaces.Single(type => !interfaces.Any(other => other != type && type.IsAssignableFrom(other)));
		}

		private static IEnumerable<Type> GetLoadableTypes(Assembly assembly)
		{
			try
			{
				return assembly.GetTypes();
			}
			catch (ReflectionTypeLoadException exception)
			{
				return exception.Types.Where(type => type != null);
			}
		}
	}
}
