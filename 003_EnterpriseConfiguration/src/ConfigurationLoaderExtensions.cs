/*
 * Adds generic wrappers over the loader's Type-based Load and LoadAsync: each passes
 * typeof(TSubset) and casts the returned object back, so a result that is not a TSubset throws
 * InvalidCastException.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Enterprise.Configuration.Persistence;

namespace Enterprise.Configuration {
  public static class ConfigurationLoaderExtensions {
    public static TSubset Load<TSubset>(this IConfigurationLoader configurationLoader) {
      return (TSubset)configurationLoader.Load(typeof(TSubset));
    }

    public static async Task<TSubset> LoadAsync<TSubset>(this IConfigurationLoader configurationLoader) {
      object result = await configurationLoader.LoadAsync(typeof(TSubset));
      return (TSubset)result;
    }
  }
}
