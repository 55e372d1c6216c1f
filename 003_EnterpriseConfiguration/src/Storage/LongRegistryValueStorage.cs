/*
 * Stores a long setting as a registry QWORD, passing the value through unchanged.
 */
using Microsoft.Win32;

namespace Enterprise.Configuration.Storage
{
    internal sealed class LongRegistryValueStorage : RegistryValueStorage
    {
        public LongRegistryValueStorage() : base(RegistryValueKind.QWord)
        {
        }
    }
}
