using System;

namespace PeltaRo.DeviceSetSystem
{
    /// <summary>
    /// The settings of one register in the advanced register configuration.
    /// </summary>
    [Serializable]
    public class RegConfigData
    {
    }
}
