namespace PIDLib.Services.PidServices
{
    /// <summary>
    /// Tells whether a monitored item is a PID variable or a raw register.
    /// </summary>
    public enum ChannelMonitorPidVarType
    {
        PidVar,
        Register,
        /// <summary>
        /// The PID's active (process) value.
        /// </summary>
        ActiveValue
    }
}
