/*
 * A collection of SubsetDescription items that can also be looked up by Type.
 */
namespace Enterprise.Configuration.SubsetTraits
{
    using System;
    using System.Collections.Generic;

    public interface ISubsetDescriptionProvider : ICollection<SubsetDescription>
    {
        SubsetDescription this[Type key] { get; }
    }
}
