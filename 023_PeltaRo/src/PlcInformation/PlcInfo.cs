namespace PlcInformation
{
    /// <summary>What a PLC reports about itself (IPlcController.GetPlcInfo).</summary>
    internal class PlcInfo
    {
    }
}
