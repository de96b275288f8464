/*
 * Holds static state about NC function parameters that lasts for the whole process: an enum of
 * parameters with implicit integer codes, a schedule object, string- and code-keyed lookup
 * dictionaries, and static helpers. RegisterMonitorForm uses GetNCFunction to turn a parameter and
 * an axis number into a register name.
 */
using System.Collections.Generic;
using PeltaRo.XDPLC.Plugins.Utility;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace EthercatParamsConfig.Common
{
    public class NCFunctionCommInfo
    {
        /// <summary>
        /// Members take implicit codes counting up from zero, so Instruction_Refresh_Cycle is 0,
        /// Slave_Num is 1, Error_Retry_Times is 2 and Error_Alarm is 22. Inserting or reordering
        /// members changes the code of every member after that point.
        /// </summary>
        internal enum NCFunctionParameter : int
        {
            Instruction_Refresh_Cycle,
            Slave_Num,
            Error_Retry_Times,
            Minimum_Limit_State,
            Maximum_Limit_State,
            Enable,
            Left_Point_Move,
            Right_Point_Move,
            Clear_Alarm,
            Forward_Return_To_Origin,
            Reverse_Rreturn_To_Origin,
            Slowing_Down_To_Stop,
            Enable_Status,
            Error_Status,
            Set_Pos,
            Set_Velo,
            Acc_Time,
            Dec_Time,
            Point_Move_Len,
            Point_Move_Velo,
            Current_Pos,
            Current_Velo,
            Error_Alarm
        }

        /// <summary>
        /// These static fields are created once, when the class is first used, and every caller in
        /// the process shares them.
        /// </summary>
        internal static NCFuncShedule Schedule = new NCFuncShedule();
        internal static Dictionary<string, string> ParamDescriptions = new Dictionary<string, string>();
        internal static Dictionary<string, string> ParamAliases = new Dictionary<string, string>();
        internal static Dictionary<string, int> cfgSignal = new Dictionary<string, int>();
        internal static Dictionary<int, string> ParamNamesByCode = new Dictionary<int, string>();

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Reset()
        { 

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void CfgReadExit()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static List<ParameterNode> GetParameterNodes()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetParamCode(string reg)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ToText(byte[] buf, string format)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool TryReadData(string key, string format, out byte[] buf)
        {
            buf = null;
            return true;
        }

        /// <summary>
        /// BuildMonitorList calls this for each monitored parameter with axis 1 or 0 and stores the
        /// returned string as the entry's RegName.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string GetNCFunction(NCFunctionParameter PDO,int addr)
        {
            return null;
        }
    }
}
