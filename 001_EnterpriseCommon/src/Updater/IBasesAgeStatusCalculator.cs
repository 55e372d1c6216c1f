/*
 * Maps an optional UTC issue date to an age status or an age span.
 */
using System;

namespace Enterprise.Common.Updater
{
  public interface IBasesAgeStatusCalculator
  {
    BasesAgeStatus GetBasesAgeStatus(DateTime? basesIssueDateUtc);
    TimeSpan GetDatabaseAge(DateTime? baseIssueDateUtc);

  }
}
