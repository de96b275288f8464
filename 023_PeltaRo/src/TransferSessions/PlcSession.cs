namespace TransferSessions
{
    /// <summary>The state of a PLC transfer session (PlcTransferSession.GetStatus).</summary>
    internal class PlcSession
    {
    }
}
