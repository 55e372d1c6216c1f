/*
 * Chooses between two codecs for a type. It returns the second constructor argument when
 * SensitiveInformationAttribute appears on the type, on any interface it implements, or on any
 * public instance property reachable from them, and the transparent codec otherwise. The check
 * walks the type graph recursively and unwraps generic collections to their item type. The result
 * for each type is kept in a static memoizer shared by all instances.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Enterprise.Common;
using Enterprise.Common.ExtensionAlgorithms;
using Enterprise.Common.Helpers;
using Enterprise.Configuration.Cryptography;

namespace Enterprise.Configuration.Storage
{
    public class CryptographyCodecProvider : ICryptographyCodecProvider
    {
        /// <summary>
        /// Static, so a type's answer is shared by every provider instance in the process.
        /// </summary>
        private static readonly ConcurrentMemoizer<Type, bool>
            ContainsSensitiveInformationMemoizer = new ConcurrentMemoizer<Type, bool>();

        private readonly ICryptographyCodec _cypingCodec;
        private readonly ICryptographyCodec _transparentCodec;

        public CryptographyCodecProvider(ICryptographyCodec transparentCodec,
            ICryptographyCodec cypingCodec)
        {
            _transparentCodec = transparentCodec;
            _cypingCodec = cypingCodec;
        }

        public ICryptographyCodec GetCodec(Type type)
        {
            if (!ContainsSensitiveInformation(type))
            {
                return _transparentCodec;
            }

            return _cypingCodec;
        }

        public static bool ContainsSensitiveInformation(Type type)
        {
            return ContainsSensitiveInformationMemoizer.GetValue(type, ContainsSensitiveInformationInternal);
        }

        private static bool ContainsSensitiveInformationInternal(Type type)
        {
            // Each top-level query starts with a fresh visited list, which is then shared through
            // the whole recursion for that type.
            return ContainsSensitiveInformation(type, new List<Type>());
        }

        private static bool ContainsSensitiveInformation(PropertyInfo property, ICollection<Type> visitedTypes)
        {
            // A property counts if it is marked itself, or if its type, checked recursively, is
            // sensitive.
            return ElementItselfContainsSensitiveInformation(property)
                   || ContainsSensitiveInformation(property.PropertyType, visitedTypes);
        }

        private static bool ContainsSensitiveInformation(Type type, ICollection<Type> visitedTypes)
        {
            Type processedType = type;
            if (ReflectionHelper.IsGenericCollection(type))
            {
                // A generic collection is judged by the item type the helper reports, not by the
                // collection type itself.
                processedType = ReflectionHelper.GetCollectionItemType(type);
            }

            // A type met again counts as not sensitive. This ends cycles, such as a type with a
            // property of its own type, and the first visit of that type already decided its part
            // of the answer.
            if (visitedTypes.Contains(processedType)) return false;

            visitedTypes.Add(processedType);

            // Interfaces are added because IsDefined does not inherit attributes from interfaces,
            // and GetProperties on a type does not return properties that only its interfaces
            // declare.
            var typeHierarchy = new Type[] {processedType}.Concat(processedType.GetInterfaces()).ToArray();

            if (
                typeHierarchy.Any(
                    ElementItselfContainsSensitiveInformation))
            {
                return true;
            }

            return
                typeHierarchy.SelectMany(
                    item => item.GetProperties(BindingFlags.Public | BindingFlags.Instance))
                    .Any(property => ContainsSensitiveInformation(property, visitedTypes));
        }

        private static bool ElementItselfContainsSensitiveInformation(ICustomAttributeProvider provider)
        {
            return provider.IsDefined(typeof(SensitiveInformationAttribute), true);
        }
    }
}
