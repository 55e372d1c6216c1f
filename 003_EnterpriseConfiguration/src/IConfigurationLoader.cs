using System;
using System.Threading.Tasks;

namespace Enterprise.Configuration
{
    public interface IConfigurationLoader
    {
        /// <summary>
        /// Loads configuration subset of the given type.
        /// </summary>
        /// <param name="subsetType">Subset type.</param>
        /// <returns>Loaded subset</returns>
        object Load(Type subsetType);

        /// <summary>
        /// The asynchronous form of Load for a given subset type.
        /// </summary>
        Task<object> LoadAsync(Type subsetType);
    }
}
