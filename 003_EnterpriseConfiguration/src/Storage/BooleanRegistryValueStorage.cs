/*
 * Maps a boolean setting onto a registry DWORD: true is written as 1 and false as 0, and any
 * stored value above 0 reads back as true.
 */
using Microsoft.Win32;

namespace Enterprise.Configuration.Storage
{
    internal sealed class BooleanRegistryValueStorage : RegistryValueStorage
    {
        public BooleanRegistryValueStorage() : base(RegistryValueKind.DWord)
        {
        }

        protected override object Decode(object storedValue)
        {
            return (int) storedValue > 0;
        }

        protected override object Encode(object value)
        {
            return (bool) value ? 1 : 0;
        }
    }
}
