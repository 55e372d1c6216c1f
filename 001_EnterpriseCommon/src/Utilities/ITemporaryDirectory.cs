using System;

namespace Enterprise.Common.Utilities
{
  /// <summary>
  /// Предоставляет возможность создавать временную директорию.
  /// </summary>
  public interface ITemporaryDirectory : IDisposable
  {
    /// <summary>
    /// The directory belongs to this object and is removed when it is disposed.
    /// </summary>
    string Path { get; }
  }
}
