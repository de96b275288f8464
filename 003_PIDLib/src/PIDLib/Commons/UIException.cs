/*
 * A user-interface exception whose constructor does not pass its message to the base Exception.
 */
using System;

namespace PIDLib.Commons
{
  /// <summary>
  /// 用户界面相关异常
  /// </summary>
  public class UIException : Exception
  {
    public UIException(string message)
    {
    }
  }
}
