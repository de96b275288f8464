/*
 * Serializable three-way condition whose default zero value is None, declared first.
 */
namespace FuncBlockModule.Core.FunctionLibraryNS.LibraryInfo
{
    using System;

    [Serializable]
    public enum ConditionEnum
    {
        None,
        Black,
        White,
    }
}
