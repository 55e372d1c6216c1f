/*
 * Supplies a value, typed as object, for a requested target type.
 */
using System;


namespace Enterprise.Configuration.DefaultValues
{
    public interface IDefaultValueProvider
    {
        object GetValue(Type targetType);
    }
}
