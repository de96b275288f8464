using System.Runtime.InteropServices;

namespace ModelFuncVersionManager.Model.Trans
{
    /// <summary>A register range of the model, as handed to the translator.</summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MVI_Dll_RegInfoStruct
    {
    }

    /// <summary>An instruction's operand limits, as handed to the translator.</summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MVI_Dll_InstLimitInfoStruct
    {
    }

    /// <summary>The interrupt operands of the model, as handed to the translator.</summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MVI_Dll_OperandInfoStruct
    {
    }
}
