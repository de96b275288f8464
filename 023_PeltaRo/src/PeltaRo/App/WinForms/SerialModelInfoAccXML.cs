/*
 * Serializable wrapper around a list of PLCSelStruct entries, with static Write and Read methods
 * that take such a list; Read always assigns a new list to its out parameter before returning
 * true.
 */
using System;
using System.Collections.Generic;
using PeltaRo.App.XCPLC;
using PlcAccess;

namespace PeltaRo.App.WinForms
{
    [Serializable]
    public struct SerialModelInfoAccXML
    {
        public List<PLCSelStruct> SerialModelInfoList;


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void Write(List<PLCSelStruct> SerialModelInfoList)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool Read(out List<PLCSelStruct> SerialModelInfoList)
        {
            SerialModelInfoList = new List<PLCSelStruct>();
            return true;
        }
    }
}
