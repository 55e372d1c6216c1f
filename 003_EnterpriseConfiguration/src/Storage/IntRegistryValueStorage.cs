/*
 * Stores an int setting as a registry DWORD, passing the value through unchanged.
 */
using Microsoft.Win32;

namespace Enterprise.Configuration.Storage
{
    internal sealed class IntRegistryValueStorage : RegistryValueStorage
    {
        public IntRegistryValueStorage() : base(RegistryValueKind.DWord)
        {
        }
    }
}
