namespace TransferDataBlocks
{
    /// <summary>The data block a PLC transfer session works on (PlcTransferSession.Session).</summary>
    internal class DataBlockInfo
    {
    }
}
