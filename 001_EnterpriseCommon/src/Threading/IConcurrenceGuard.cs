/*
 * Guard returns an IDisposable, suited to scoping with a using block.
 */
using System;

namespace Enterprise.Common.Threading
{
  public interface IConcurrenceGuard
  {
    IDisposable Guard();
  }
}
