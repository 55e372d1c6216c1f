namespace Enterprise.Common.ActiveDirectory
{
    /// <summary>
    /// Имена таких атрибутов можно найти в SchemaAdmin, при том порядке букв,
    /// что указан в SchemaAdmin.
    /// </summary>
    public static class AttributeNames
    {
        public const string ObjectSid = "objectSid";
        public const string ObjectGuid = "objectGUID";
        public const string ProxyAddresses = "proxyAddresses";
        public const string FallbackMail = "mail";
        public const string DistinguishedName = "distinguishedName";
        public const string DisplayName = "displayName";
        public const string CommonName = "cn";
        public const string SamAccountName = "sAMAccountName";
        /// <summary>
        /// Attribute used to store binary data.
        /// </summary>
        public const string BinaryData = "msDS-ByteArray";
        public const string Container = "container";
        public const string ObjectClass = "objectClass";
    }
}
