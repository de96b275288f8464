/*
 * Defines the serializable MapRegister struct, which holds a number, a register name, an optional
 * sub-number and a step. It also defines OperandMapRegister, an OperandRule subclass that holds an
 * array of these structs and overrides all three list-message methods.
 */
using System;
using System.Collections.Generic;

namespace PeltaRo.App.XCPLC
{
    /// <summary>
    /// As a struct, an element read from the MapRegister array is a copy. A change must be written
    /// back by index to take effect.
    /// </summary>
    [Serializable]
    public struct MapRegister
    {
        public int iNumber;        
        public string sRegister;
        int? _iNumberSub;
        public int? iNumberSub
        {
            get { return _iNumberSub; }
            set { _iNumberSub = value; }
        }
        public int iStep;
        /// <summary>
        /// Returning true makes XmlSerializer write iNumberSub on every save, even when it is null.
        /// </summary>
        public bool ShouldSerializeiNumberSub()
        {            
            return true;
        }
    }

    [Serializable]
    public class OperandMapRegister : OperandRule
    {
        public MapRegister[] MapRegister = default(MapRegister[]);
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
    }
}
