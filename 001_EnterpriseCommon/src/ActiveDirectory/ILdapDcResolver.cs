namespace Enterprise.Common.ActiveDirectory
{
    public interface ILdapDcResolver
    {
        /// <summary>
        /// Resolves the DC in the specified path.
        /// </summary>
        bool TryResolveDc(string path, out string pathWithResolvedDc);
        string DcName { get; }
    }
}
