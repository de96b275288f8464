/*
 * Holds one register range as laid out in the UI (first and last register names, first register
 * number, element count and a remark) together with its internal register type and its Int16
 * values.
 */
using System;

namespace PeltaRo.App.WinForms
{
    using StringSplitArr = System.Text.RegularExpressions.Regex;
    using PlcAccess;
    using Support.InstInfoNS;

    [Serializable]
    public struct InitRegValStruct
    {
        #region 布局UI界面的纬度信息
        public String BeginReg;//起始寄存器
        public String EndReg;//终止寄存器
        public int BeginNum;//起始寄存器编号
        public int Num;//元素个数
        public string Comment;// 备注
        #endregion

        public InternalRegTypeEnum InternalRegType;
        public Int16[] ValArr; 
        internal void SetInitValue(PlcDevice plcModel, int pageNo, int OffsetNo, InternalRegTypeEnum DataType)
        {
        }

        internal void SetRegisterRangeWithStep(PlcDevice plcModel, int pageNo, int OffsetNo, InternalRegTypeEnum DataType,int plcIndex,int i)
        {
        }
    }

}
