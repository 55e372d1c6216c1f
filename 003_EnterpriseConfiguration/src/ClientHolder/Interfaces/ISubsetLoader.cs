/*
 * Loads a subset for a settings interface type, besides creating default subsets.
 */
using System;


namespace Enterprise.Configuration.ClientHolder.Interfaces
{
    public interface ISubsetLoader : IDefaultSubsetProvider
    {
        object LoadSubset(Type settingsInterfaceType);
    }
}
