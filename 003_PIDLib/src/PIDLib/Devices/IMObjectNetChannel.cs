/*
 * Declares a channel that reads and writes batches of IMToken items and adds or removes
 * MonitorTask entries while it is open.
 */
using PIDLib.Devices.ModbusClients;
using PIDLib.Devices.ModbusPeltaRo.Data;

namespace PIDLib.Devices
{
    public interface IMObjectNetChannel
    {
        void Write(params IMToken[] tokens);

        void Read(params IMToken[] tokens);

        bool IsOpen { get; }

        void Monitor(MonitorTask info);

        void RemoveMonitor(MonitorTask info);
    }
}
