/*
 * Contract for turning a subset type into its display name.
 */
using System;

namespace Enterprise.Configuration {
  public interface ISubsetNameExtractor {
    string ExtractName(Type subsetType);
  }
}
