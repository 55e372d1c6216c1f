/*
 * Contract that presents a given Exception as a general error.
 */
using System;

namespace Enterprise.Common.Ui
{
  public interface IGeneralErrorPresenter
  {
    void PresentError(  Exception exception
                     );
  }
}
