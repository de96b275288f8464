/*
 * Module save data extended with the list of PID configurations saved alongside it.
 */
using DataSystem.ModuleConfigData;
using System.Collections.Generic;

namespace PIDLib.Services.PidServices
{
    public class PidModuleSaveData: ModuleSaveData
    {
        public List<PidMapModel> PidList { get; set; } = new List<PidMapModel>();
    }
}
