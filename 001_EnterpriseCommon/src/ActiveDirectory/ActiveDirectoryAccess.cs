namespace Enterprise.Common.ActiveDirectory
{
    public enum ActiveDirectoryAccess
    {
        /// <summary>
        /// None removes rights, ReadOnly allows reading, Full allows writing.
        /// </summary>
        None, // allow no access
        ReadOnly,
        Full
    }
}
