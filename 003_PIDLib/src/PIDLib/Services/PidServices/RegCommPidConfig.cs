/*
 * Monitors every value the PID model lists, taking a fresh copy whenever the base class rebuilds
 * its monitored set.
 */
using PIDLib.Devices.ModbusPeltaRo.Data;
using PIDLib.Linq;
using System.Collections.Generic;

namespace PIDLib.Services.PidServices
{
    public class RegCommPidConfig : BaseCommPidConfig
    {
        public RegCommPidConfig(PidModel pidModel) : base(pidModel)
        {
        }

        /// <summary>
        /// Runs from the base constructor, before this class's own constructor body.
        /// </summary>
        protected override List<IMValue> GetMonitorValueList(PidModel pidModel)
        {
            return new List<IMValue>(pidModel.GetMValueList());
        }
    }
}
