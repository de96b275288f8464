/*
 * An OperandRule subclass whose MapDetail field holds an array of MapAddress entries, null by
 * default. It overrides both GetListMessageUse overloads and GetListMessage.
 */
using System;
using System.Collections.Generic;

namespace PeltaRo.App.XCPLC
{
    [Serializable]
    public class OperandMapAddress: OperandRule
    {
        public MapAddress[] MapDetail = default(MapAddress[]);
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
