/*
 * Declares the PID service built around PidModel entries. It builds them from the global variable
 * table and saved module data, or from one variable. It reads and writes IMToken configs to the
 * PLC singly or in batches, and it unchecks selected values. It also lists range-check messages
 * and converts a PidModel list back into PidModuleSaveData.
 */
using System.Collections.Generic;
using PIDLib.Devices.ModbusPeltaRo.Data;
using PIDLib.Services.PidServices;
using GlobalVariableTable;
using Support.POUInfoNS;

namespace PIDLib.Services
{
    public interface IPouPidService
    {
        bool PlcOnLine { get; }

        IEnumerable<PidModel> GetAllPidConfig(GlobalVarTableManager tableManger, PidModuleSaveData oriPidConfig);

        PidModel ConverGetPidConfig(VarDataInfo dataInfo, PidModuleSaveData pidModuleSaveData = null);

        /// <summary>
        /// 写所有数据到Plc
        /// </summary>
        void WriteMultipleTokens(IMToken[] configs);

        void WriteToken(IMToken config);

        /// <summary>
        /// 读取
        /// </summary>
        IEnumerable<IMToken> ReadMultipleTokensByPlc(IMToken[] modbusObjects);

        /// <summary>
        /// Single-token form of ReadMultipleTokensByPlc, returning one IMToken.
        /// </summary>
        IMToken ReadTokenByPlc(IMToken modbusObject);

        /// <summary>
        /// 取消Datavalue和Pidvalue取消选择的值
        /// </summary>
        /// <param name="valueArray">取消选择的值数组</param>
        /// <param name="pidModels">Datavalue和Pidvalue</param>
        void CancelValueCheckedValues(IMValue[] valueArray, List<PidModel> pidModels); 
        
        /// <summary>
        /// 检查值是否满足大于默认值和小于默认值
        /// </summary>
        /// <param name="valueList">需要检查的值</param>
        List<string> GetCheckValueRangeVaildList(IEnumerable<IMValue> valueList);

        PidModuleSaveData ConverPidModelToSaveData(List<PidModel> pidModelList);
    }
}
