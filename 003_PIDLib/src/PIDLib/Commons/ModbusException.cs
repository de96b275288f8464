/*
 * An exception meant to carry a ushort error status. The constructor neither stores the status nor
 * passes the message to Exception.
 */
using System;

namespace PIDLib.Commons
{
  /// <summary>
  /// 跟modbus有关的异常总成，包括wirelesshart和modbus协议
  /// </summary>
  public class ModbusException : Exception
  {
    private readonly ushort _errorStatus;
    public ModbusException(ushort errorStatus, string message)
    {
    }
  }
}
