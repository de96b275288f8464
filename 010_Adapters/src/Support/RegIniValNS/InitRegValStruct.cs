using System;
using Support.InstInfoNS;

namespace Support.RegIniValNS
{
    /// <summary>Initial values of a register range (data of 023's PeltaRo.App.WinForms.InitRegValStruct).</summary>
    [Serializable]
    public partial struct InitRegValStruct
    {
        public String BeginReg;
        public String EndReg;
        public int BeginNum;
        public int Num;
        public string Comment;
        public InternalRegTypeEnum InternalRegType;
        public Int16[] ValArr;
    }
}
