/*
 * Process-wide static holders for EtherCAT communication settings: four schedule entries, PDO
 * check rules, and the register address layout used for scope communication. Init replaces every
 * holder with a fresh, empty instance. Code that kept a reference to an earlier instance keeps
 * seeing the old object, so callers should read these fields again after Init.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using GlobalVariableTable;
using Support;

namespace Oscilloscope
{
    /// <summary>
    /// When Check is set, MaxDeviceNum and SupportModules describe which modules and object indexes
    /// are accepted.
    /// </summary>
    public class PdoCheckData
    {
        public bool Check;
        public int MaxDeviceNum;
        public List<SupportModule> SupportModules;
    }
    public class SupportModule
    {
        public int ModuleNum;
        public List<string> ObjectIndexs;
    }
    /// <summary>
    /// Each register is described by an integer offset paired with a type string: scope, connect
    /// status, request, response and error code.
    /// </summary>
    public class CommuRegAddr
    {
        public string PLCEthFileVerAddr;
        public int ScopeAddrOffset;
        public string ScopeAddrType;
        public int ConnectStatusAddrOffset;
        public int RequestAddrOffset;
        public int ResponseAddrOffset;
        public int ErrcodeAddrOffset;
        public string ConnectStatusAddrType;
        public string StatusRequestAddrType;
        public string ResponseAddrType;
        public string ErrcodeAddrType;
    }
    public class EtherCATCommInfo
    {
        public static FuncScheduleData EtherCATConfig = new FuncScheduleData();
        public static FuncScheduleData COEOnline = new FuncScheduleData();
        public static FuncScheduleData ESCReg = new FuncScheduleData();
        public static FuncScheduleData Scan = new FuncScheduleData();
        public static PdoCheckData PdoCheck = new PdoCheckData();
        /// <summary>
        /// The field has the same name as its type, so `new CommuRegAddr()` in Init still resolves
        /// to the class constructor.
        /// </summary>
        public static CommuRegAddr CommuRegAddr = new CommuRegAddr();
        public static void Init()
        {
            EtherCATConfig = new FuncScheduleData();
            COEOnline = new FuncScheduleData();
            ESCReg = new FuncScheduleData();
            Scan = new FuncScheduleData();
            PdoCheck = new PdoCheckData();
            CommuRegAddr = new CommuRegAddr();
        }
    }
}
