/*
 * Keeps EtherCAT communication settings in public static fields: four FuncScheduleData objects,
 * one PdoCheckData and one CommuRegAddr. Each is built by its field initializer before the class
 * is first used and is shared by every caller in the process. The fields are public and not
 * readonly, so any code may replace them.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using Support;
using System.Runtime.CompilerServices;
using EthercatParamsConfig.Common;

namespace EthercatParamsConfig.Common
{
    public class EtherCATCommInfo
    {
        public static FuncScheduleData EtherCATConfig = new FuncScheduleData();
        public static FuncScheduleData COEOnline = new FuncScheduleData();
        public static FuncScheduleData ESCReg = new FuncScheduleData();
        public static FuncScheduleData Scan = new FuncScheduleData();
        public static PdoCheckData PdoCheck = new PdoCheckData();
        /// <summary>
        /// The field shares its name with its type, so inside this class C# resolves CommuRegAddr
        /// to the field for instance member access and to the type for static member access.
        /// </summary>
        public static CommuRegAddr CommuRegAddr = new CommuRegAddr();




        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void FillSchedule(FuncScheduleData scheduleData, FucInfo funcInfo, List<ErrInfo> errors)
        {

        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void FillPdoCheck(PdoCheck pdoCheck)
        {

        }



        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void FillCommuRegAddr(PLCEthFileVer fileVer, Scope scope, SlaveState slaveState)
        {

        }

        /// <summary>
        /// 初始化
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Init()
        {

        }



        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void LoadFromModule(ModuleInfo moduleInfo)
        {

        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string GetObjectPrefix(Objects obj)
        {
            return default(string);
        }
    }
}
