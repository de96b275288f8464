using System;

namespace EipScanner.Model
{
    /// <summary>
    /// Adapter-side parameters of one direction (input or output) of a connection.
    /// </summary>
    [Serializable]
    public class EipScannerConnCfg
    {
    }
}
