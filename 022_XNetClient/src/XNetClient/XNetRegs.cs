/*
 * Names a set of integer register codes; every member except Transmit falls between 0x80 and 0x8e.
 */
namespace XNetClient {
    public enum XNetRegs : int { 
        Data=0x80,
        TrackData=0x81,
        CommandData=0x82,
        SensorData=0x83,
        ExtendedTrackData=0x85,
        Identity=0x86,
        QueryData=0x87,
        HeaderData=0x88,
        HeaderTrackData=0x89,
        HeaderCommandData=0x8a,
        HeaderSubCommandData=0x8b,
        HeaderSensorData=0x8c,
        FunctionData=0x8d,
        SubFunctionData=0x8e,
        /// <summary>
        /// Transmit sits apart at 0xf0, well above the other codes.
        /// </summary>
        Transmit=0xf0
    }
}
