namespace Enterprise.Configuration.SubsetTraits
{
    using Enterprise.Common;
    using Enterprise.Common.ActiveDirectory;

    public static class SubsetAccessLevelExtensions
    {
        /// <summary>
        /// Read maps to Read and Full maps to FullControl. Any other value throws, so a new access
        /// level must be added here.
        /// </summary>
        public static ActiveDirectoryAccess MapToActiveDirectoryAccess(this SubsetAccessLevel subsetAccessLevel)
        {
            switch (subsetAccessLevel)
            {
                case SubsetAccessLevel.Read:
                    return ActiveDirectoryAccess.Read;
                case SubsetAccessLevel.Full:
                    return ActiveDirectoryAccess.FullControl;
                default:
                    throw new InvalidEnumValueException(subsetAccessLevel);
            }
        }
    }
}
