/*
 * Adds DropQueueContent to the partial IBlockingQueue, yielding items of T.
 */
using System;
using System.Collections.Generic;

namespace Enterprise.Common.Threading
{
  [Concurrent]
  public partial interface IBlockingQueue<T>
  {
    IEnumerable<T> DropQueueContent();
  }
}
