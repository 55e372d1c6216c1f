/*
 * Reflection extension methods that classify types: generic collection, value type or string,
 * nullable, and marked with an attribute. Others read a collection's item type and the attributes
 * on an enum member, set a property by name, and list an interface's methods together with those
 * of its inherited interfaces.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Enterprise.Common.Helpers
{
    public static class ReflectionHelper
    {
        /// <summary>
        /// Only these three open definitions count. List&lt;T&gt; or IReadOnlyList&lt;T&gt; do not
        /// match, because the test compares the generic type definition itself.
        /// </summary>
        private static readonly IEnumerable<Type> GenericCollections = new[] { typeof(IEnumerable<>), typeof(ICollection<>), typeof(IList<>) };

        public static bool IsGenericCollection(this Type collectionType)
        {
            // Example: IList<int> gives true, while List<int> and int[] give false.
            return collectionType.IsGenericType && GenericCollections.Contains(collectionType.GetGenericTypeDefinition());
        }

        /// <summary>
        /// Проверяет является ли тип простым примитивным типом (логическим или типом значению) или строкой
        /// </summary>
        public static bool IsPrimitiveType(this Type type)
        {
            // Every struct passes, including enums, DateTime and int?, along with string.
            return type.IsValueType || typeof(string) == type;
        }

        /// <summary>
        /// Получает тип элемента в коллекции
        /// </summary>
        public static Type GetCollectionItemType(this Type collectionType)
        {
            // Takes the first generic argument, so Dictionary<string,int> yields string. A type
            // with no generic arguments, such as int[], makes the factory supply a
            // NotSupportedException for Guard.
            var itemType = collectionType.GetGenericArguments().FirstOrDefault();

            return Guard.GetNotNull(itemType, () => new NotSupportedException());
        }

        public static bool HasAttribute(this Type type, Type attributeType)
        {
            // With inherit set to true, an inheritable attribute declared on a base class also
            // counts.
            return type.IsDefined(attributeType, true);
        }

        public static bool IsNullable(this Type type)
        {
            // True only for closed Nullable<T> types such as int?; every reference type gives
            // false.
            return Nullable.GetUnderlyingType(type) != null;
        }

        public static IEnumerable<TAttribute> GetEnumItemAttributes<TEnum, TAttribute>(this TEnum enumItem) where TAttribute : Attribute
        {
            // Looks up the public field named by the value's text. A combined flags value or an
            // undefined number gives text such as "Read, Write" or "5", which matches no field, so
            // InvalidOperationException is thrown.
            var memberInfo = typeof(TEnum).GetField(enumItem.ToString());
            if (memberInfo == null)
            {
                throw new InvalidOperationException();
            }
            var descriptionAttributes = Attribute.GetCustomAttributes(memberInfo, typeof(TAttribute)).Cast<TAttribute>();

            return descriptionAttributes;
        }

        public static IEnumerable<Type> GetTypesWithAttribute<TAttribute>(this Assembly assembly) where TAttribute : Attribute
        {
            // Attributes inherited from base classes also count here. GetTypes throws
            // ReflectionTypeLoadException when some types in the assembly cannot be loaded.
            return assembly.GetTypes()
                           .Where(type => type.GetCustomAttributes(true).Any(attribute => attribute is TAttribute));
        }

        public static void SetPropertyByName<TParameter>(object obj, string name, TParameter parameter)
        {
            // SetValue throws when the property has no setter or the value does not fit the
            // property type.
            GetPropertyInfo(obj, name).SetValue(obj, parameter);
        }

        public static MethodInfo[] GetInterfaceMethods(this Type interfaceType)
        {
            // Collects the methods of the interface and every interface it inherits. Distinct
            // drops repeated MethodInfo objects, and the methods are ordered by signature text, so
            // the order is the same on each call.
            return interfaceType.GetInterfaces()
                                .Concat(new[] { interfaceType })
                                .SelectMany(type => type.GetMethods())
                                .Distinct()
                                .OrderBy(method => method.ToString())
                                .ToArray();
        }

        private static PropertyInfo GetPropertyInfo(object obj, string name)
        {
            // The lookup covers public and non-public instance properties only, with a
            // case-sensitive name, so static properties are not found.
            var result = obj.GetType().GetProperty(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (result == null)
            {
                throw new ArgumentOutOfRangeException(nameof(name), "Property " + name + " was not found in Type " + obj.GetType().FullName);
            }
            return result;
        }
    }
}
