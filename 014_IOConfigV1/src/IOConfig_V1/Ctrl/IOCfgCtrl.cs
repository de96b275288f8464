/*
 * Converts IO configuration between the ICfgData form and the ISaveData form (ICfgCtrl), and reads
 * and writes it over an IComm connection (ICfgCtrl2). ReadData and WriteData each come in two
 * overloads, one of which also passes back an error message. The read helpers take short arrays
 * and ushort values through an IndexPointer and a CommandProtocol.ReadContext and turn them into
 * InputPropEnum and OutputStatusEnum arrays; the write helpers run the other way. In the bodies
 * shown, every public method returns true and its out data is null, so callers must null-check the
 * data as well as the bool.
 */
using IOConfig_V1.Model;
using Interface.Common;
using Interface.Communication;
using Interface.ConfigModule;
using DataSystem.Common.StreamFile;
using DataSystem.DefaultValue;
using DataSystem.Common.StreamFileAccessory;
using DataSystem.ModuleConfigData.IOConfig;
using UtilityModule.CommonConfig;
using Support;

namespace IOConfig_V1.Ctrl
{
    /// <summary>
    /// IO Configuration Logic
    /// </summary>
    public class IOCfgCtrl : ICfgCtrl, ICfgCtrl2
    {
        #region ICfgCtrl 实现

        /// <summary>
        /// 由cfgData生成saveData
        /// </summary>
        /// <param name="cfgData"></param>
        /// <param name="saveData"></param>
        /// <returns></returns>
        public bool CfgDataToSaveData(ICfgData cfgData, out ISaveData saveData)
        {
            // An out parameter must be assigned before returning, so saveData is set to null even
            // on the success path.
            saveData = null;
            return true;
        }
       
        /// <summary>
        /// 解析saveData
        /// 
        /// 由saveData生成cfgData
        /// </summary>
        /// <param name="saveData"></param>
        /// <param name="cfgData"></param>
        /// <returns></returns>
        public bool SaveDataToCfgData(ISaveData saveData, out ICfgData cfgData)
        {
            // cfgData comes back null alongside a true result.
            cfgData = null;
            return true;
        }

        #endregion

        #region ICfgCtrl2 实现

        /// <summary>
        /// 读取参数
        /// </summary>
        /// <param name="comm"></param>
        /// <param name="cfgData"></param>
        /// <returns></returns>
        public bool ReadData(IComm comm, out ICfgData cfgData)
        {
            // Single-output overload; it returns true with a null cfgData and gives no error text.
            cfgData = null;
            return true;
        }

        /// <summary>
        /// 读取参数
        /// </summary>
        /// <param name="comm"></param>
        /// <param name="cfgData"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public bool ReadData(IComm comm, out ICfgData cfgData, out string errMsg)
        {
            // Both out values are null here; errMsg is null on success, not an empty string.
            cfgData = null;
            errMsg = null;
            return true;
        }

        #region 读取参数辅助
 
        /// <summary>
        /// Returns true for any argument, null included.
        /// </summary>
        private bool ValidateData(IOCfgData data)
        {
            return true;
        }

        /// <summary>
        /// Private counterpart of ReadData working on the concrete IOCfgData type; data is null
        /// when it returns.
        /// </summary>
        private bool ReadConfig(out IOCfgData data)
        {
            data = null;
            return true;
        }
      
        /// <summary>
        /// Static, so reading depends only on the pointer and context passed in, not on instance
        /// state.
        /// </summary>
        private static short[] ReadShortArray(IndexPointer pointer, CommandProtocol.ReadContext context)
        {
            return null;
        }

        private static ushort ReadUShort(IndexPointer pointer, CommandProtocol.ReadContext context)
        {
            // default(ushort) is 0.
            return default(ushort);
        }
     
        /// <summary>
        /// Maps raw shorts to InputPropEnum values; FromInputProps is the reverse direction.
        /// </summary>
        private InputPropEnum[] ToInputProps(short[] values)
        {
            return null;
        }
   
        /// <summary>
        /// Maps raw shorts to OutputStatusEnum values; FromOutputStatus is the reverse direction.
        /// </summary>
        private OutputStatusEnum[] ToOutputStatus(short[] values)
        {
            return null;
        }

        #endregion

        /// <summary>
        /// 写入参数
        /// </summary>
        /// <param name="comm"></param>
        /// <param name="cfgData"></param>
        /// <returns></returns>
        public bool WriteData(IComm comm, ICfgData cfgData)
        {
            return true;
        }

        /// <summary>
        /// 写入参数
        /// </summary>
        /// <param name="comm"></param>
        /// <param name="cfgData"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public bool WriteData(IComm comm, ICfgData cfgData, out string errMsg)
        {
            // As with the read overload, errMsg is null when the result is true.
            errMsg = null;
            return true;
        }

        #region 写入参数辅助

        /// <summary>
        /// Takes the output-status array that ToOutputStatus produces on the read side and reports
        /// true.
        /// </summary>
        private bool WriteOutputStatus(OutputStatusEnum[] values)
        {
            return true;
        }
     
        /// <summary>
        /// Static inverse of ToInputProps, giving the short array form used for writing.
        /// </summary>
        private static short[] FromInputProps(InputPropEnum[] values)
        {
            return null;
        }
 
        private static short[] FromOutputStatus(OutputStatusEnum[] values)
        {
            return null;
        }

        #endregion

        #endregion
    }
}
