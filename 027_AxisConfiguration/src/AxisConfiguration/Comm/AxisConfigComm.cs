using AxisConfigController;
using AxisConfiguration.Properties;
using DataSystem;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Support.InstInfoNS;

namespace AxisConfiguration.Comm
{
    ///<summary> 
    /// Motion, Driver bridging 
    ///</summary>
    public class AxisConfigComm
    {
        #region read/write  plc comm
        /// <summary>
        /// 連線目標的Tag , bool 原本的數值, bool 要寫入的數值, out string ErrLog
        /// <para>return bool : 是否有錯誤?(true:有，false:無)</para>
        /// </summary>
        public static DefineDelegate.FuncOut<string, bool, string, bool> WritePLCCoil;
        /// <summary>
        /// 連線目標的Tag , 要寫入的 start , bool[] 原本的數值, bool[] 要寫入的數值, out string ErrLog
        /// <para>return bool : 是否有錯誤?(true:有，false:無)</para>
        /// </summary>
        public static DefineDelegate.FuncOut1<string, int, bool[], string, bool > WriteMultPLCCoil;
        /// <summary>
        /// 連線目標的Tag , 要寫入的 start , byte[] 原本的數值, byte[] 要寫入的數值, out string ErrLog
        /// <para>return bool : 是否有錯誤?(true:有，false:無)</para>
        /// </summary>
        public static DefineDelegate.FuncOut1<string, int, byte[], string, bool> WritePLCRegByte;
        /// <summary>
        /// 連線目標的Tag , 要寫入的 start , short[] 原本的數值, short[] 要寫入的數值, out string ErrLog
        /// <para>return bool : 是否有錯誤?(true:有，false:無)</para>
        /// </summary>
        public static DefineDelegate.FuncOut1<string, int, short[], string, bool > WritePLCRegShort;
        /// <summary>
        /// 連線目標的Tag  , 要寫入的 start, 要寫入的 cnt ,out short[] 數值, out string ErrLog
        /// <para>return bool : 是否有錯誤?(true:有，false:無)</para>
        /// </summary>
        public static DefineDelegate.FuncOut<string, int, short[], string, bool > ReadPLCReg;
        /// <summary>
        /// 連線目標的Tag  , 要寫入的 start, 要寫入的 cnt ,out bool[] 數值, out string ErrLog
        /// <para>return bool : 是否有錯誤?(true:有，false:無)</para>
        /// </summary>
        public static DefineDelegate.FuncOut<string, int, bool[], string, bool> ReadPLCCoil;
        /// <summary>
        /// 讀取Pdo的檔案 , out byte[] 數值, out  ErrLog
        /// <para>return bool : 是否有錯誤?(true:有，false:無)</para>
        /// </summary>
        public static DefineDelegate.FuncOut2<int, byte[], string , bool> ReadPdoFile;
        /// <summary>
        /// 寫入Pdo的檔案 , byte[] 數值, out  ErrLog
        /// <para>return bool : 是否有錯誤?(true:有，false:無)</para>
        /// </summary>
        public static DefineDelegate.FuncOut<int , byte[], string, bool> WritePdoFile;
        /// <summary>
        /// 由構型名稱回傳種類 , string 名稱, AxisRegType axisRegType
        /// </summary>
        public static Common.Func<string, AxisConfig.AxisRegType> GetAxisRegType;

        /// <summary>
        /// (在設備端)新增必需的變數, out string ErrLog
        /// <para>return : 之後要查詢直接用的 Tag/varName(path)</para>
        /// </summary>
        public static DefineDelegate.FuncOut<string, bool, List<string> , List<int> , bool > GetRegList;

        /// <summary>
        /// 關於PDO Mapping 的設定內容
        /// <para>return :pdoConfig</para>
        /// </summary>
        public static Common.Func<Dictionary<int , List<AxisCfg.PdoBaseInfo>>> GetPDOConfig;
        /// <summary>
        /// 在載入時會發生的動作
        /// </summary>
        public static Action<List<AxisCfg.PdoBaseInfo>> UpdataPDOConfig;
        /// <summary>
        /// 取得PLC資訊 , string smcTag, string plcName, out string errLog
        /// <para>return bool:是否有錯誤?(true:有，false:無)</para>
        /// </summary>
        public static DefineDelegate.FuncOut<string, string, bool > GetPLCInfo;
        /// <summary>
        /// Host-supplied hook for reporting an error message to the user. It is a public static
        /// field that stays null until the host assigns it, so callers must check for null before
        /// invoking it, or a NullReferenceException follows.
        /// </summary>
        public static Action<string> ShowErrMsg;

        /// <summary>
        /// Host-supplied query for whether pulse mode is available. Like every hook in this class
        /// it is null until set. The bool comes straight from the host, and this class never
        /// supplies a default.
        /// </summary>
        public static Common.Func<bool> IsSupportPulse;
        /// <summary>
        /// 在RTDB中新增或更新變數資訊 , List[addName] , string tab , bool addToAxisRgister,string tagName , out List[addName] , out string strErrMsg 
        /// <para>return bool : 是否加入PDO</para>
        /// </summary>
        public static DefineDelegate.FuncOut3<List<string>, string , bool , string, List<string> , bool> AddAxisVars;
        /// <summary>
        /// 在RTDB中 , 依照tag來進行 清除 設備執行時使用的Tag內容
        /// </summary>
        public static Action<string> ClearAxisVars;
        /// <summary>
        /// 在RTDB中 ,刪除 設備執行時使用的Tag內容
        /// </summary>
        public static Action<List<string>> DeleteAxisVars;
        /// <summary>
        /// 於 bfName->afName , 在RTDB中改變設備執行時使用的Tag
        /// </summary>
        public static Common.Func<string, string, bool> RenameAxisVar;
        /// <summary>
        /// 重新更新 所有在RTDB中 tag 來進行 清除 設備執行時使用的Tag 的內容
        /// </summary>
        public static DefineDelegate.ActionRef<string, string, List<string>> RefreshAxisVars;
        /// <summary>
        /// 取得不同種類的暫存器編號名稱
        /// </summary>
        public static Common.Func<InternalRegTypeEnum,string ,string > GetRegObjNo;
        /// <summary>
        /// 取得可以來進行展示的暫存器編號名稱
        /// </summary>
        public static Common.Func<InternalRegTypeEnum, string, string> GetRegShowNo;

        /// <summary>
        /// Host-supplied check that returns a bool about the controller serial model and its
        /// selection. It shares one static slot across the whole process, so assigning it again
        /// replaces the previous handler rather than adding to it. Use "=" to set it; combining
        /// with "+=" on a Func keeps only the last return value.
        /// </summary>
        public static Common.Func<bool> CheckPLCSerialModelAndSelect;
        #endregion
    }
}
