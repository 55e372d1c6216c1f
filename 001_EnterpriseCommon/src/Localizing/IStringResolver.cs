namespace Enterprise.Common.Localizing
{
    /// <summary>
    /// Provide method to resolve string by id.
    /// </summary>
    public interface IStringResolver
    {
        string Resolve(string id);
    }
}
