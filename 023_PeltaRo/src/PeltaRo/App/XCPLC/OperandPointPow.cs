/*
 * An OperandPoint subclass that overrides only the single-argument GetNumberForward and leaves the
 * divisor overload to the base class.
 */
using System;

namespace PeltaRo.App.XCPLC
{
    [Serializable]
    public class OperandPointPow : OperandPoint
    {
        public override void GetNumberForward(ref int iRegNoAim)
        {            
        }
    }
}
