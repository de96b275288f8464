/*
 * Shares its first three fields and its Step, InstExInfo and RowsCount tail with Dll_ClassicNode
 * but carries POU call data, with InstName, POUName, POUNameNodeInfo and POUParamInfo held as
 * IntPtr addresses. Its two ErrCodeEnum fields, NodeInfo and InstNameErrCode, each read as OK when
 * left unset.
 */
using System;
using Support.LadNodeNS;
using PeltaRo.App.Common;

namespace PeltaRo.App.XCPLC
{
    /// <summary>
    /// POU节点数据
    /// </summary>
    [Serializable]
    public struct Dll_POUNode
    {
        public InstCategoryTypeEnum InstCategoryType;
        public NodeTypeEnum NodeType;
        public ConnectLineTypeEnum ConnectLineType;
        public byte ParamNum;
        public ErrCodeEnum NodeInfo;
        public ushort InstCode;
        public IntPtr InstName;
        public ErrCodeEnum InstNameErrCode;
        public ushort POUType;
        public IntPtr POUName;
        public IntPtr POUNameNodeInfo;
        public IntPtr POUParamInfo;
        public byte Step;
        public InstExInfo InstExInfo;
        public byte RowsCount;
    }
}
