/*
 * Exception for a value rejected as invalid for its enum type. The null check runs inside the
 * base-constructor call, before value.GetType() is used, and the constructor then requires the
 * value's type to be an enum.
 */
using System;
using System.Runtime.Serialization;

namespace Enterprise.Common
{
  [Serializable]
  public sealed class InvalidEnumValueException : Exception
  {
    public InvalidEnumValueException(object value) :
      base(string.Format("The value \"{0}\" is invalid for Enum type \"{1}\".", Guard.GetNotNull(value, nameof(value)), value.GetType().Name))
    {
      Guard.CheckTrue(value.GetType().IsEnum, nameof(value));
      Value = value;
    }

    private InvalidEnumValueException(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }

    public object Value
    {
      get;
    }
  }
}
