/*
 * Static helpers for subset classes. They attach modify callbacks and check value types. They
 * convert between arrays and ObjectList, and build lists by reflection. They compare and clone
 * lists. They write a bounded text form of a list into a StringBuilder.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Enterprise.Configuration.Persistence;

namespace Enterprise.Configuration.CodeGenerationHelpers
{
    /// <summary>
    /// Class that helps copying and comparing subsets.
    /// </summary>
    public static class CodeGenerationHelper
    {
        public static void SetActionOnModify(object subset, System.Action modifiedAction)
        {
            SubsetTypeManager.SetActionOnModify(subset, modifiedAction);
        }

        /// <summary>
        /// The type must match exactly, so an instance of a subclass of type is also rejected; a
        /// null value throws at GetType.
        /// </summary>
        public static void CheckValue(object value, Type type)
        {
            if (value.GetType() != type)
            {
                throw new ArgumentException(
                    $"Argument type {value.GetType()} is invalid. Use IObjectCreator.CreateObject/CreateObjectList for object creation.");
            }
        }

        /// <summary>
        /// A null list gives a null array instead of throwing.
        /// </summary>
        public static T[] ToArray<T>(ObjectList<T> list)
        {
            return list?.ToArray();
        }

        /// <summary>
        /// Finds by reflection a constructor taking (IEnumerable&lt;T&gt;, Action) on the given
        /// type, so ObjectList&lt;T&gt; or a derived list can be built; if no such constructor
        /// exists, the result is null.
        /// </summary>
        public static ObjectList<T> ToList<T>(Type type, T[] array, System.Action action)
        {
            var constructorInfo = type.GetConstructor(new[] { typeof(IEnumerable<T>), typeof(System.Action) });

            return (ObjectList<T>)constructorInfo?.Invoke(new object[] { array, action });
        }

        public static void ValidateProperty(object subset, string propertyName)
        {
        }

        /// <summary>
        /// Uses default element equality; a null list makes SequenceEqual throw
        /// ArgumentNullException.
        /// </summary>
        public static bool SequenceOfRegularsEqual<T>(ObjectList<T> x, ObjectList<T> y)
        {
            return x.SequenceEqual(y);
        }

        /// <summary>
        /// Elements are compared through ISubsetBase.Compare, and two nulls at the same position
        /// count as equal.
        /// </summary>
        public static bool SequenceOfSubsetsEqual<T>(ObjectList<T> x, ObjectList<T> y) where T : class, ISubsetBase
        {
            return x.SequenceEqual(y, new CodeGenerationSubsetEqualityComparer<T>());
        }

        /// <summary>
        /// Only the item references go into the new list; the items themselves are not cloned,
        /// unlike in CloneSubsetList.
        /// </summary>
        public static ObjectList<T> CloneList<T>(ObjectList<T> list, System.Action subsetAction)
        {
            return new ObjectList<T>(list, subsetAction);
        }

        public static InterfacesObservableList<TSubset, TInterface> CloneSubsetList<TSubset, TInterface>(
            InterfacesObservableList<TSubset, TInterface> list, System.Action subsetAction)
            where TSubset : ISubsetBase where TInterface : class
        {
            // The cast to IEnumerable<TSubset> picks the TSubset enumeration over the
            // IList<TInterface> one. Each item is cloned through ISubsetBase.Clone and cast back.
            return new InterfacesObservableList<TSubset, TInterface>(((IEnumerable<TSubset>)list).Select(item => (TSubset)item.Clone()), subsetAction);
        }

        /// <summary>
        /// Writes the count and at most the first 100 items. For example, 150 items give "[150]{",
        /// then 100 items each followed by ", ", then "... and more}".
        /// </summary>
        public static void CollectionToString<T>(StringBuilder result, ObjectList<T> list)
        {
            var count = list.Count;

            result.Append($"[{count}]{{");

            foreach (var item in list.Take(100))
            {
                result.Append($"{item}, ");
            }

            if (count > 100)
            {
                result.Append("... and more");
            }

            result.Append("}");
        }
    }
}
