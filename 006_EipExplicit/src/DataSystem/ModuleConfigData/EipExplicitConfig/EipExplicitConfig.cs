using System;

namespace DataSystem.ModuleConfigData.EipExplicitConfig
{
    /// <summary>
    /// Data type of a mapped EIP explicit value.
    /// </summary>
    public enum EipDataTypeEnum
    {
    }

    /// <summary>
    /// Saved form of one explicit-messaging device.
    /// </summary>
    [Serializable]
    public class ExplicitSaveData
    {
    }
}
