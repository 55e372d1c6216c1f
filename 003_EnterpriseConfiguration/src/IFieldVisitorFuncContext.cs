/*
 * Describes one field during a visit: its name, its type, a readable and writable value, and
 * whether it is an interfaces collection.
 */
using System;


namespace Enterprise.Configuration
{
    public interface IFieldVisitorFuncContext
    {
        object FieldValue { get; set; }
        Type FieldType { get; }
        string FieldName { get; }
        bool IsInterfacesCollectionField { get; }
    }
}
