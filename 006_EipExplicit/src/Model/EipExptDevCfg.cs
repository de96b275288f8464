using System;

namespace EipExplicit.Model
{
    /// <summary>
    /// One explicit-messaging device of the module.
    /// </summary>
    [Serializable]
    public class EipExptDevCfg
    {
    }

    /// <summary>
    /// One connection instance of a device.
    /// </summary>
    [Serializable]
    public class EipExptConnInsInfoCfg
    {
    }

    /// <summary>
    /// Function code of an explicit message.
    /// </summary>
    public enum FuncCodeEnum
    {
    }
}
