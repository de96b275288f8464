/*
 * A versioned, serializable wrapper around a list of ConfigBlock entries; a default value has
 * Version 0 and a null list, unlike CurVersion 1.
 */
using System;
using System.Collections.Generic;

namespace PeltaRo.App.XCPLC.CfgFuncB
{
    [Serializable]
    public struct SerailableConfigBlockLst
    {
        public const int CurVersion = 1;
        public int Version;
        public List<ConfigBlock> ConfigBlocks;
    }
}
