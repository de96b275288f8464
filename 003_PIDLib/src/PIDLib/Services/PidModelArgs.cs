/*
 * Event arguments carrying a PidModel and its PidModifyType, both settable.
 */
using PIDLib.Services.PidServices;
using System;

namespace PIDLib.Services
{
    public class PidModelArgs : EventArgs
    {
        public PidModifyType PidModifyType { get; set; }
        public PidModel PidModel { get; set; }
    }

}
