/*
 * Classifies an exception as permanent or not, for the retrying code.
 */
using System;

namespace Enterprise.Common.Aop.Retrying
{
    public interface IExceptionCategorizer
    {
        bool IsPermanentException(Exception exception);
    }
}
