/*
 * Declares a Modbus client that reads and writes runs of registers or coils. Each call names a
 * register area and a 16-bit start address, then either a count to read or the data to write.
 */
using System;

using Support.InstInfoNS;

namespace PIDLib.Devices.ModbusClients
{
    public interface IModbusClient
    {
        /// <summary>
        /// Subscribers get a bool with each state change, while IsOpen and IsRuning let callers
        /// poll the state instead.
        /// </summary>
        event Action<bool> ClientStateChanged;

        /// <summary>
        /// 读多个寄存器
        /// </summary>
        ushort[] ReadMultipleRegisters(InternalRegTypeEnum registerType, ushort startAddress, ushort numberOfPoints);

        /// <summary>
        /// 读多个线圈
        /// </summary>
        bool[] ReadMultipleCoils(InternalRegTypeEnum registerType, ushort startAddress, ushort numberOfPoints);

        /// <summary>
        /// 写多个寄存器
        /// </summary>
        void WriteMultipleRegisters(InternalRegTypeEnum registerType, ushort startAddress, ushort[] data);

        /// <summary>
        /// 写多个线圈
        /// </summary>
        void WriteMultipleCoils(InternalRegTypeEnum registerType, ushort startAddress, bool[] data);


        bool IsOpen();

        /// <summary>
        /// 客户端状态
        /// </summary>
        bool IsRuning();
    }
}
