/*
 * Base class for operand rules, serialized with XML. It offers shared helpers that take a register
 * type and number and return a real or a decimal number. Its GetDetailUse and GetBaseDeal helpers
 * work from a register count and type, or from a node and an OperandEx, together with a collection
 * passed by ref. Each collecting method comes as a pair, one for a string list and one for a
 * string-to-int dictionary, with an optional bGetGroupNeed flag that defaults to false. The three
 * virtual list-message methods are the points that subclasses override.
 */
using System;
using System.Collections.Generic;

namespace PeltaRo.App.XCPLC
{
    /// <summary>
    /// The included types are OperandConnect, OperandMapAddress and the three point rules.
    /// InstInfoEx also includes OperandMapRegister.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlInclude(typeof(OperandRule))]
    [System.Xml.Serialization.XmlInclude(typeof(OperandConnect))]
    [System.Xml.Serialization.XmlInclude(typeof(OperandMapAddress))]
    [System.Xml.Serialization.XmlInclude(typeof(OperandPoint))]
    [System.Xml.Serialization.XmlInclude(typeof(OperandPointPow))]
    [System.Xml.Serialization.XmlInclude(typeof(OperandPointTran))]
    public class OperandRule
    {
        public void GetDetailUse(int count, string regType, int regNo, ref List<string> listOper, bool bGetGroupNeed = false)
        {            
        }
        public void GetDetailUse(int count, string regType, int regNo, ref Dictionary<string, int> listOper, bool bGetGroupNeed = false)
        {            
        }
        /// <summary>
        /// Static, unlike GetDecimalNumber, so it can be called without an OperandRule instance.
        /// </summary>
        public static int GetRealNumber(string sRegType, int sRegNo)
        {            
            return default(int);
        }
        public int GetDecimalNumber(string sRegType, int sRegNo)
        {            
            return default(int);
        }
        public void GetBaseDeal(ref LadNode ladNode, int iIndex, OperandEx operEx, ref List<string> listOper, bool bGetGroupNeed = false)
        {            
        }
        public void GetBaseDeal(ref LadNode ladNode, int iIndex, OperandEx operEx, ref Dictionary<string, int> listOper, bool bGetGroupNeed = false)
        {            
        }
        /// <summary>
        /// OperandConnect, OperandMapAddress, OperandMapRegister and OperandPoint override this
        /// method and both GetListMessageUse overloads below. OperandPointPow and OperandPointTran
        /// inherit OperandPoint's versions.
        /// </summary>
        public virtual List<string> GetListMessage(OperandEx[] operEx, ref LadNode ladNode)
        {            
            return default(List<string>);
        }
        public virtual void GetListMessageUse(OperandEx[] operEx, ref LadNode ladNode, ref List<string> listUse, bool bGetGroupNeed = false)
        {            
        }
        public virtual void GetListMessageUse(OperandEx[] operEx, ref LadNode ladNode, ref Dictionary<string, int> listUse, bool bGetGroupNeed = false)
        {
        }
    }
}
