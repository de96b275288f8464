namespace EthercatParamsConfig.Oscilloscope
{
    // Enums of the EtherCAT oscilloscope model (same members as 019's, 034 names its modes Yt/Xy).
    public enum DisplayAxis
    {
        Axis1 = 1, Axis2 = 2, Axis3 = 3
    }

    public enum CursorType
    {
        X = 0, Y
    }

    public enum ReleaseType
    {
        Risingedge = 1, Fallingedge
    }

    public enum TriggerAction
    {
        StopDisplay = 1, ReStartDisplay
    }

    public enum OscilloscopeType
    {
        Yt = 1, Xy
    }
}
