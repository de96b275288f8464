/*
 * Declares register operations: a check yielding a name list, a batch level read, and a single
 * write.
 */
using System.Collections.Generic;

namespace UIPlugins.IOMonitor.Api
{
    public interface IIOMonitorApi
    {
        bool CheckRegister(string register, int num, out List<string> registers);

        List<bool> GetRegLvl(List<string> register);

        void SetRegLvl(string register, bool lvl);
    }
}
