namespace Enterprise.Configuration.SubsetTraits
{
    /// <summary>
    /// Marks a trait of a subset type, listed in its <see cref="SubsetDescription"/>.
    /// </summary>
    public interface ISubsetTrait
    {
    }
}
