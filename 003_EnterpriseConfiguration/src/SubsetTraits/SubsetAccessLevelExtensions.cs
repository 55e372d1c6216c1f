namespace Enterprise.Configuration.SubsetTraits
{
    using Enterprise.Common;
    using Enterprise.Common.ActiveDirectory;

    public static class SubsetAccessLevelExtensions
    {
        /// <summary>
        /// Read maps to ReadOnly and Full maps to Full. Any other value throws, so a new access
        /// level must be added here.
        /// </summary>
        public static ActiveDirectoryAccess MapToActiveDirectoryAccess(this SubsetAccessLevel subsetAccessLevel)
        {
            switch (subsetAccessLevel)
            {
                case SubsetAccessLevel.Read:
                    return ActiveDirectoryAccess.ReadOnly;
                case SubsetAccessLevel.Full:
                    return ActiveDirectoryAccess.Full;
                default:
                    throw new InvalidEnumValueException(subsetAccessLevel);
            }
        }
    }
}
