namespace Codec.Payload
{
    /// <summary>The stage a payload record is at (PayloadCodec.ReadStage).</summary>
    internal enum StageKind
    {
        None,
    }
}
