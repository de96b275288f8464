/*
 * An OperandRule subclass with Start and End integer bounds. It overrides both GetListMessageUse
 * overloads, one filling a string list and one a name-keyed dictionary, as well as GetListMessage,
 * which returns a list.
 */
using System;
using System.Collections.Generic;

namespace PeltaRo.App.XCPLC
{
    [Serializable]
    public class OperandConnect : OperandRule
    {
        /// <summary>
        /// Both bounds default to zero. An element deserialized without them reads as the range 0
        /// to 0.
        /// </summary>
        public int Start = default(int);
        public int End = default(int);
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
