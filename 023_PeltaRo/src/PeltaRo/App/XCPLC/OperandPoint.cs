/*
 * An OperandRule that holds an array of PointArray rules. It has helpers that take decimal, binary
 * and hexadecimal strings to ints, and steps that adjust a register number passed by ref.
 * GetNumberForward has two virtual overloads, one with a divisor. OperandPointTran below overrides
 * the divisor form, and OperandPointPow overrides the single-argument form.
 */
using System;
using System.Collections.Generic;

namespace PeltaRo.App.XCPLC
{
    [Serializable]
    public class OperandPoint : OperandRule
    {
        public PointArray[] PointRule = default(PointArray[]);
        public int ConvertToInt(string sDec)
        {            
            return default(int);
        }
        public int ConvertBinToDec(string sBin)
        {            
            return default(int);
        }
        public int ConvertHexToDec(string sHex)
        {            
            return default(int);
        }
        /// <summary>
        /// The base versions leave iRegNoAim as passed, so a plain OperandPoint does not change the
        /// register number.
        /// </summary>
        public virtual void GetNumberForward(ref int iRegNoAim) { }
        public virtual void GetNumberForward(int iDiv, ref int iRegNoAim) { }
        public void GetMoveNumber(string strCode, ref int iRegNoAim)
        {            
        }
        public override void GetListMessageUse(OperandEx[] operEx, ref LadNode ladNode, ref List<string> listUse, bool bGetGroupNeed = false)
        {            
        }
        public override void GetListMessageUse(OperandEx[] operEx, ref LadNode ladNode, ref Dictionary<string, int> listUse, bool bGetGroupNeed = false)
        {            
        }
        public override List<string> GetListMessage(OperandEx[] operEx, ref LadNode ladNode)
        {            
            return default(List<string>);
        }
        /// <summary>
        /// Normal, Pow and Round map to 0, 1 and 2. The int base is the default underlying type,
        /// written out explicitly.
        /// </summary>
        public enum TransType : int
        {
            Normal = 0,
            Pow = 1,
            Round = 2
        }     
    }

    /// <summary>
    /// Overrides only the divisor overload, so calls to GetNumberForward(ref int) still run
    /// OperandPoint's version.
    /// </summary>
    [Serializable]
    public class OperandPointTran : OperandPoint
    {
        public override void GetNumberForward(int iDiv, ref int iRegNoAim)
        {            
        }        
    }
}
