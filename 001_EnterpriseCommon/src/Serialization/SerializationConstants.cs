/*
 * Holds one fixed string: the assembly name for stored serializers.
 */
namespace Enterprise.Common.Serialization
{
   public class SerializationConstants
   {
      public const string StoredSerializersAssemblyName = "StoredSerializers";
   }
}
