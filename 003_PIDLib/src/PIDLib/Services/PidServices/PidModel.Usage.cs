using System.Collections.Generic;
using System.Linq;
using PIDLib.Enums;

namespace PIDLib.Services.PidServices
{
    public partial class PidModel
    {
        /// <summary>False once the model is taken off the PLC (解除下装): monitor snapshots are then ignored.</summary>
        public bool MaybeLoaded { get; set; } = true;

        /// <summary>The variables of the object used as the PID's output, input or debug part.</summary>
        public List<PidVar> GetPidVarByUsage(PIDUsage usage)
        {
            var obj = usage == PIDUsage.Output ? output : usage == PIDUsage.Input ? input : debug;
            return obj.Values.Select(v => new PidVar(v)).ToList();
        }
    }
}
