/*
 * Shared static predicates and an identity function, usable as method groups. ExceptionHandling
 * uses GetFalse<Exception> as the default that treats no exception as permanent. GetTrue and
 * GetFalse ignore every argument, and GetSelf returns its argument unchanged.
 */
using System;

namespace Enterprise.Common
{
  /// <summary>
  /// Набор констант-функций для использования, где необходимо возвращать <see cref="Delegate"/>,
  /// 
  /// и нет необходимости создавать новый экземпляр делегата.
  /// </summary>
  public static class Functions
  {
    public static bool GetTrue()
    {
      return true;
    }

    public static bool GetTrue<T>(T param)
    {
      return true;
    }

    public static bool GetTrue<T1, T2, T3, T4>(T1 t1, T2 t2, T3 t3, T4 t4)
    {
      return true;
    }

    public static bool GetFalse()
    {
      return false;
    }

    public static bool GetFalse<T>(T param)
    {
      return false;
    }

    public static T GetSelf<T>(T param)
    {
      return param;
    }
  }
}
