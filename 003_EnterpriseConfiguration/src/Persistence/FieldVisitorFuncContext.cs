/*
 * Binds one field of one instance through reflection, so reading or writing FieldValue goes
 * straight to that field. It also decides whether the field's type counts as an interfaces
 * collection, and caches that answer per type in a static memoizer shared by all contexts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Enterprise.Common.ExtensionAlgorithms;
using Enterprise.Common.Helpers;


namespace Enterprise.Configuration.Persistence
{
    internal sealed class FieldVisitorFuncContext : IFieldVisitorFuncContext
    {
        public FieldVisitorFuncContext(object instance, FieldInfo fieldInfo)
        {
            Instance = instance;
            FieldInfo = fieldInfo;
        }

        public object FieldValue
        {
            get { return FieldInfo.GetValue(Instance); }
            set { FieldInfo.SetValue(Instance, value); }
        }

        public string FieldName
        {
            get { return FieldInfo.Name; }
        }

        public Type FieldType
        {
            get { return FieldInfo.FieldType; }
        }

        public bool IsInterfacesCollectionField
        {
            get
            {
                // The answer depends only on the field type, so it is looked up by type in the
                // shared memoizer rather than recomputed for every context.
                return IsInterfacesCollectionFieldMemoizer.GetValue(FieldType, GetIsInterfacesCollectionField);
            }
        }

        private FieldInfo FieldInfo { get; set; }

        private object Instance { get; set; }

        private static bool GetIsInterfacesCollectionField(Type type)
        {
            // The type must be assignable to IEnumerable<object>, and its first generic argument
            // must not count as primitive by IsPrimitiveType. List<string> passes the first test;
            // List<int> fails it, because covariance only applies to reference element types.
            return typeof(IEnumerable<object>).IsAssignableFrom(type) && !type.GetGenericArguments().First().IsPrimitiveType();
        }

        private static readonly ConcurrentMemoizer<Type, bool> IsInterfacesCollectionFieldMemoizer = new ConcurrentMemoizer<Type, bool>();
    }
}
