using ICSharpCode.SharpZipLib.Zip;
using System;
using System.Collections.Generic;
using PeltaRo.App.WinForms;
using PeltaRo.App.XCPLC.InstExBulkyHelp;   
using System.Runtime.Serialization.Json;

namespace PeltaRo.App.XCPLC
{
    //LadExEdit辅助函数
    public static class InstExDeal
    {
        /// <summary>
        /// 字典 存储 输入参数 输出参数 的值
        /// </summary>
        public static Dictionary<string, ParNodeShowNew> dictExParam;

        /// <summary>
        /// 所有备查指令行数,现在为每个指令指定所需行数
        /// </summary>
        public static Dictionary<int, int> dictRow;

        /// <summary>
        /// The static constructor runs before the first access to InstExDeal, so both dictionaries
        /// are never null when read. They start empty, and nothing in this class fills them.
        /// </summary>
        static InstExDeal()
        {
            // Keyed by string. Dictionary.Add throws on a duplicate key and on a null key.
            dictExParam = new Dictionary<string, ParNodeShowNew>();
            // The indexer throws KeyNotFoundException for an instruction with no row entry, so
            // read it with TryGetValue when the key may be absent.
            dictRow = new Dictionary<int, int>();
        }

    }

    //参数列表类
    [Serializable]
    public class ListParamSave
    {
        /// <summary>
        /// This is a public field rather than a property, so [Serializable] field-based
        /// serialization picks it up directly.
        /// </summary>
        public List<ParNodeShowNew> parList; //参数列表
        /// <summary>
        /// DictToList and ListToDict have empty bodies, so calling them leaves parList unchanged.
        /// </summary>
        public void DictToList()
        {
        }
        public void ListToDict()
        {
        }

        public ListParamSave()
        {
            // It is created empty here so callers can Add without a null check. Deserialization
            // that skips constructors can still leave it null.
            parList = new List<ParNodeShowNew>();
        }
    }

    /// <summary>
    /// 参数显示类
    /// </summary>
    [Serializable]
    public class ParamNodeEx
    {
        public string sParamName;       //变量名
        public int iAddressStart;       //地址
        public string sDataType;        //数据类型
        public string sDesc;            //描述

        /// <summary>
        /// 通用函数,使用两句话来描述该参数
        /// </summary>
        public string ToolTipText
        {
            get
            {
                // This always returns null, so any tooltip code using it must accept a null text.
                return null;
            }
        }


    }


    /// <summary>
    /// 指令参数的总类
    /// </summary>
    [Serializable]
    public class ParNodeShowNew
    {
        /// <summary>
        /// null 表示为默认质,不为空的话为指定的参数
        /// </summary>
        public string operCode;

        /// <summary>
        /// 输入输出参数列表
        /// </summary>
        public List<ParNodeParamList> inputParamList;

        /// <summary>
        /// 默认值列表
        /// </summary>
        public List<ParNodeParamList> defaultParamList;

    }

    /// <summary>
    /// The type is marked [Serializable] so ParNodeShowNew, whose lists hold it, can be serialized
    /// field by field.
    /// </summary>
    [Serializable]
    public class ParNodeParamList
    {

        /// <summary>
        /// 参数列表的顺序
        /// </summary>
        public int iIndex;

        /// <summary>
        /// 参数类型,目前分为 输入参数 0 和 默认值参数 1 
        /// </summary>
        public ExType exType;

        /// <summary>
        /// 用于参数详细显示的
        /// </summary>
        public List<ParamNodeEx> ParamList;

    }

    public static class InstFindGet
    {
        public static Dictionary<string, int> dictMode;


        /* 以下代码是为了解决指令在添加时指令行数不一致的问题 eg:原本是两行的寄存器指令换成了线圈 (1行)  bug 214 */

        //一系列支持添加指令不规范指令 修改行数改为列数   目前测试不会出错
        /// <summary>
        /// 检查指令是否要重启绘制指令行数   目前测试不会出错
        /// </summary>
        /// <param name="sOldInst"></param>
        /// <param name="sNewInst"></param>
        /// <returns></returns>
        public static bool CheckInstRowNeed(string sOldInst, string sNewInst)
        {
            // This always returns true, so every old/new instruction pair is treated as needing
            // the rows redrawn.
            return true;

        }

        /// <summary>
        /// 修改删除指令时行数不变
        /// </summary>
        public static Dictionary<string, int> dictInFindMode;

        static InstFindGet()
        {
            // Both lookup dictionaries exist from first use of InstFindGet and start empty.
            dictMode = new Dictionary<string, int>();
            dictInFindMode = new Dictionary<string, int>();
        }

        /// <summary>
        /// LAD编辑页面下获取指令名称 
        /// 09.29-获取的时候所有单层下标是否要加括号统一返回加括号的格式:参考是STL的指令格式
        /// 所有支持单层下标的地址都是最起码是1位的存储类型
        /// </summary>
        /// <param name="operand">实体指令</param>
        /// <param name="operandText">获取指令全貌需要的操作数,为空时只获取指令名称</param>
        /// <returns></returns>
        internal static string BuildOperandText(LadderOperands.LadderOperand operand, string operandText, Support.InstInfoNS.InternalRegTypeEnum regType, int regNo, Support.InstInfoNS.InternalRegTypeEnum offsetType, int offsetNo, int count, bool isBit, bool isFloat, bool isDouble, bool isNoSign, int calcBase, PeltaRo.App.WinForms.ShowStyleEnum showStyle)
        {
            // This always returns null, whatever operand or format flags are passed.
            return null;
        }


        /// <summary>
        /// 获取用于监控数值 (目前支持寄存器地址在 X Y Q I M) 不支持多层下标和智能数据下标
        /// </summary>
        /// <param name="s"></param>
        /// <param name="OperandStr"></param>
        /// <param name="iCount"></param>
        /// <param name="RegType"></param>
        /// <param name="iRegNo"></param>
        /// <param name="bBit"></param>
        /// <param name="bFloat"></param>
        /// <param name="bDouble"></param>
        /// <param name="OffSetType"></param>
        /// <param name="iOffSetNo"></param>
        /// <returns></returns>
        public static byte[] GetInstMoniDataPou(ShowStyleEnum s, string OperandStr, int iCount
            , Support.InstInfoNS.InternalRegTypeEnum RegType, int iRegNo, bool bBit, bool bFloat, bool bDouble, Support.InstInfoNS.InternalRegTypeEnum OffSetType, int iOffSetNo)
        {
            // This returns null rather than an empty array, so monitor callers must check for null
            // before reading a length.
            return null;
        }

        /// <summary>
        /// 获取参数的详细信息
        /// </summary>
        /// <param name="workspace"></param>
        /// <param name="curNode"></param>
        /// <param name="iIndex"></param>
        /// <param name="param"></param>
        /// <param name="definition"></param>
        /// <returns></returns>
        internal static bool TryGetOperandParam(MachineControl.Workspace.ProjectWorkspace workspace, ref LadNode curNode, int iIndex, ParamNodeEx param, out RegisterDefinitions.RegisterDefinition definition)
        {
            // An out parameter must be assigned before returning, so it gets the default value.
            // The result is still true, so true does not mean definition was filled.
            definition = default(RegisterDefinitions.RegisterDefinition);
            return true;
        }

        /// <summary>
        /// 获取指令对应的地址及下标信息  (注意后续如果支持全局变量表修改，此处需要诶注意)
        /// </summary>
        /// <param name="curNode"></param>
        /// <param name="opdCode"></param>
        /// <param name="iIndex"></param>
        /// <param name="offsetType"></param>
        /// <param name="iOffset"></param>
        /// <returns></returns>
        public static string GetOperandAddressRef(ref LadNode curNode, OperandCodeType opdCode
           , ref int iIndex, ref Support.InstInfoNS.InternalRegTypeEnum offsetType, ref int iOffset, out int bitOffset)
        {
            // bitOffset is always -1 here, and the return is null. The ref arguments are left as
            // the caller passed them.
            bitOffset = -1;
            return null;
        }

        /// <summary>
        /// 计算地址显示的字符串
        /// </summary>
        /// <param name="type"></param>
        /// <param name="RegNum"></param>
        /// <returns></returns>
        public static string GetOperAddressNum(Support.InstInfoNS.InternalRegTypeEnum type, int RegNum)
        {
            // This always returns null for any register type and number.
            return null;
        }

        /// <summary>
        /// 通过node和code获取操作数的地址信息
        /// </summary>
        /// <param name="CurNode"></param>
        /// <param name="iCode"></param>
        /// <param name="iIndex"></param>
        /// <returns></returns>
        public static string GetOperandAddress(ref LadNode CurNode, int iCode, int iIndex)
        {
            // This always returns null.
            return null;
        }

        /// <summary>
        /// 获取指令详细信息,参数部分的(没有小数点)
        /// 目前是参数列表都是非构造类型
        /// 暂时先不考虑智能数据类型  
        /// </summary>
        /// <param name="inputList"></param>
        /// <param name="outList"></param>
        /// <param name="inOutList"></param>
        /// <param name="instObject"></param>
        public static void GetDetailOper(ref List<int> inputList, ref List<int> outList, ref List<int> inOutList, InstObject instObject)
        {
            
        }


        /// <summary>
        /// 获取指令详细信息部分的,参数到地址的信息,不要求是非构造,但输出值就是bool值
        /// 目前是参数列表都是非构造类型
        /// 暂时先不考虑智能数据类型  
        /// </summary>
        /// <param name="sInput"></param>
        /// <param name="sOutput"></param>
        /// <param name="curNode"></param>
        /// <param name="iIndex"></param>
        public static void GetDetailInputAndOutput(ref List<int> sInput, ref List<int> sOutput, ref LadNode curNode, int iIndex)
        {
           
        }

        #region 补充函数

        /// <summary>
        /// 获取指令名称
        /// </summary>
        /// <param name="strInst"></param>
        /// <returns></returns>
        public static string GetInstName(string strInst)
        {
            // This always returns null, even for a non-empty instruction string.
            return null;
        }

        /// <summary>
        /// 获取真实的寄存器的地址,也是监控需要的地址,如英文结果角标是从1开始的
        /// </summary>
        /// <param name="sRegType"></param>
        /// <param name="sRegNo"></param>
        /// <returns></returns>
        public static int GetRealNumber(string sRegType, int sRegNo)
        {
            // This always returns 0, whatever the register type or number.
            return 0;
        }

        /// <summary>
        /// 获取指令的计算模式,用于获取操作数字符串,剔除小数点的
        /// 目前自定义参数都是非构造类型,所以一般在这的ddatatype都有实际意义
        /// </summary>
        /// <param name="iCalcBase"></param>
        /// <param name="isDouble"></param>
        /// <param name="isNoSign"></param>
        /// <param name="sDataType"></param>
        /// <param name="isFloat"></param>
        public static void GetTypeDetailStr(ref int iCalcBase, ref bool isDouble, ref bool isNoSign, string sDataType, ref bool isFloat)
        {
           
        }

        /// <summary>
        /// 获取显示模式
        /// </summary>
        /// <param name="iCalcBase"></param>
        /// <param name="dataType"></param>
        public static void GetTypeDetail(ref int iCalcBase, OperandEx.DataType dataType)
        {
            
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public static void InitBulkyShow()
        {
            
        }

        /// <summary>
        /// 获取显示指令详情所需行数
        /// </summary>
        /// <param name="instMes"></param>
        /// <returns></returns>
        public static int CalcModeRowNumber(InstInfoEx instMes)
        {
            // This always returns 0, so a caller sizing rows from it gets zero rows.
            return 0;
        }

        /// <summary>
        /// 获取指令需要的行数
        /// </summary>
        /// <param name="strOperaCode"></param>
        /// <returns></returns>
        public static int GetNumberBulkyNeed(string strOperaCode)
        {
            // This always returns 0 for any operation code, including null.
            return 0;
        }

        //检查是否是常规方式
        internal static bool IsBulkyOpCode(string opCode)
        {
            // This always returns true, so every opCode counts as the regular kind.
            return true;
        }

        //检查是否是 绕过上体诶层方式
        internal static bool IsBulkyOperation(string opCode)
        {
            // This always returns true for any opCode.
            return true;
        }


        #endregion
    }
}
