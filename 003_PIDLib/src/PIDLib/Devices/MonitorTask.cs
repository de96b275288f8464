using System;
using PIDLib.Devices.ModbusPeltaRo.Data;

namespace PIDLib.Devices
{
    /// <summary>A monitoring request on a channel: the tokens to poll and the callback that gets their values.</summary>
    public class MonitorTask
    {
        public IMToken[] Tokens;

        /// <summary>Set once the task is removed from its channel.</summary>
        public bool IsClose;

        public Action<IMToken[]> OnMonitor;
    }
}
